// Stand-in for the app's backend (stubs/Server): cart pricing (items, options, fees, minimums, tax,
// tip, service charge, promo, credit, time slots), placed orders whose stages move on with the clock,
// and the changes a customer may make to them afterwards.
using System.Globalization;
using System.Text;
using System.Text.Json;

namespace DallaNix.Server
{
	/// <summary>Case-insensitive reads of a JSON request body; numbers may come as strings.</summary>
	public static class Body
	{
		public static JsonElement Get(this JsonElement e, string name)
		{
			if (e.ValueKind == JsonValueKind.Object)
				foreach (var p in e.EnumerateObject())
					if (string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
						return p.Value;
			return default;
		}

		public static string Str(this JsonElement e, string name)
		{
			var v = e.Get(name);
			return v.ValueKind switch { JsonValueKind.String => v.GetString(), JsonValueKind.Number => v.GetRawText(), JsonValueKind.True => "true", JsonValueKind.False => "false", _ => null };
		}

		public static double? Dbl(this JsonElement e, string name) =>
			double.TryParse(e.Str(name), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : (double?)null;

		public static int Int(this JsonElement e, string name, int fallback = 0) => (int?)e.Dbl(name) ?? fallback;

		public static bool Bool(this JsonElement e, string name) => e.Str(name) is string s && (s == "true" || s == "1");

		public static IEnumerable<JsonElement> Arr(this JsonElement e, string name)
		{
			var v = e.Get(name);
			return v.ValueKind == JsonValueKind.Array ? v.EnumerateArray() : Enumerable.Empty<JsonElement>();
		}
	}

	public class FoodLine
	{
		public MenuItem Item;
		public int Qty;
		public string Instructions;
		public List<(ItemOption Option, OptionValue Value)> Options = new List<(ItemOption, OptionValue)>();
		public double Unit;
	}

	public class Quote
	{
		public Restaurant Restaurant;
		public Zone Zone;
		public int OrderType;
		public List<FoodLine> Food = new List<FoodLine>();
		public double Subtotal, DeliveryFee, SmallOrderFee, Minimum, Tax, Fees, Tip, DefaultTip, ServiceCharge, PromoAmount, Credit;
		public bool IsCashTip, IsAsap;
		public Promo Promo;
		public string ServiceChargeKey;
		public DateTimeOffset TimeExpected;
		public int MinutesPrep, MinutesDelivery, MinutesDelayed;
		public Dictionary<string, List<string>> Errors = new Dictionary<string, List<string>>();
		public Dictionary<string, string> DateChoices, TimeChoices, TipChoices, ServiceChoices;
		public Address Address;
		public Card Card;
		public bool SaveCard;
		public string CustomerName, CustomerPhone;
		public double Total => Orders.RoundToCents(Subtotal + DeliveryFee + Tax + Fees + (IsCashTip ? 0 : Tip) + ServiceCharge);
		public double Balance => Orders.RoundToCents(Total - PromoAmount - Credit);
		public void Err(string key, string message) => (Errors.TryGetValue(key, out var l) ? l : Errors[key] = new List<string>()).Add(message);
	}

	public class PlacedOrder
	{
		public int Id;
		public string Hash, Guid, Notes, AddressNotes, CardName;
		public Account Account;
		public Restaurant Restaurant;
		public Quote Quote;
		public DateTimeOffset PlacedAt, SendTime;
		public DateTimeOffset? CanceledAt;
		public int CancelReason;
		public double CancelCredit;
		public bool IsPaid;
	}

	public static class Orders
	{
		public const string AddressOutOfRange = "The delivery address is out of range. Please enter a new address.";
		static readonly string[] ReasonNames = { "", "Wrong address", "Accidentally ordered", "Changed my mind", "Took too long", "Forgot an item", "Other" };

		public static double RoundToCents(double v) => Math.Round(v, 2, MidpointRounding.AwayFromZero);

		static string Money(double v) => v.ToString("0.00", CultureInfo.InvariantCulture);

		/// <summary>Prices a cart. full = the logged-in forms with customer and payment; create = placing it.</summary>
		public static Quote Price(ServerState s, Restaurant r, JsonElement body, Account account, bool full, bool create)
		{
			var q = new Quote { Restaurant = r, Zone = s.Zone(r.Zone), OrderType = body.Int("orderType", 1) };
			if (q.OrderType == 1 && !r.DoesDelivery)
				q.Err("form.orderType", $"{r.Name} doesn't deliver.");
			if (q.OrderType == 2 && !r.DoesPickup)
				q.Err("form.orderType", $"{r.Name} doesn't offer pickup.");
			PriceItems(r, body, q);
			ReadAddress(s, r, body, account, q, create);

			if (q.OrderType == 1)
			{
				q.DeliveryFee = q.Zone.DeliveryFee;
				q.Minimum = r.SelfDelivery ? r.OrderMinimum : q.Zone.Minimum;
				bool below = q.Food.Count > 0 && q.Subtotal < q.Minimum;
				// A restaurant that delivers itself refuses an order below its minimum (the client flags it
				// while validating); elsewhere a small-order fee makes up the difference.
				if (below && r.SelfDelivery && create)
					q.Err("form.orderMinimum", string.Format(CultureInfo.GetCultureInfo("en-US"), "Your order does not meet the minimum subtotal for this restaurant. Please add {0:C} to continue.", q.Minimum - q.Subtotal));
				if (below && !r.SelfDelivery)
					q.SmallOrderFee = q.Zone.SmallOrderFee;
			}
			q.Tax = RoundToCents(q.Subtotal * q.Zone.TaxRate);
			q.Fees = RoundToCents(RoundToCents(q.Subtotal * q.Zone.FeeRate) + q.SmallOrderFee);
			PriceTipAndServiceCharge(body, q);
			PricePromo(s, body, q);
			if (account != null && body.Bool("useCredit"))
				q.Credit = Math.Max(0, Math.Min(account.Credit, q.Total - q.PromoAmount));
			PriceTime(s, body, q);
			if (full)
				ReadCustomerAndPayment(body, account, q, create);
			return q;
		}

		static void PriceItems(Restaurant r, JsonElement body, Quote q)
		{
			int i = -1;
			foreach (var g in body.Arr("groupedItems"))
			{
				i++;
				var item = Catalog.Items(r).FirstOrDefault(m => m.Id == g.Int("id"));
				if (item == null || !item.IsEnabled)
				{
					q.Err($"form.groupedItems[{i}].id", $"{item?.Name ?? "An item in your cart"} is no longer available.");
					continue;
				}
				var line = new FoodLine { Item = item, Qty = g.Int("qty", 1), Instructions = g.Str("instructions") };
				if (line.Qty < 1)
					q.Err($"form.groupedItems[{i}].qty", "The quantity must be at least 1.");
				var chosen = g.Arr("options").Select(o => o.Int("id")).ToHashSet();
				var known = new List<(ItemOption, OptionValue)>();
				CheckOptions(item.Options, chosen, known, item, i, q);
				if (chosen.Count > known.Count)
					q.Err($"form.groupedItems[{i}].options", $"An option you chose for {item.Name} is no longer available.");
				line.Options = known;
				line.Unit = RoundToCents(item.Price + known.Sum(k => k.Item2.Price));
				q.Food.Add(line);
				q.Subtotal = RoundToCents(q.Subtotal + line.Unit * Math.Max(0, line.Qty));
			}
		}

		static void CheckOptions(List<ItemOption> options, HashSet<int> chosen, List<(ItemOption, OptionValue)> known, MenuItem item, int i, Quote q)
		{
			foreach (var o in options)
			{
				var values = o.Values.Where(v => chosen.Contains(v.Id)).ToList();
				if (values.Count < o.MinSelects)
					q.Err($"form.groupedItems[{i}].options", $"Please choose {o.Name.ToLowerInvariant()} for {item.Name}.");
				if (o.MaxSelects > 0 && values.Count > o.MaxSelects)
					q.Err($"form.groupedItems[{i}].options", $"Choose at most {o.MaxSelects} of {o.Name.ToLowerInvariant()} for {item.Name}.");
				foreach (var v in values)
				{
					known.Add((o, v));
					CheckOptions(v.ChildOptions, chosen, known, item, i, q);
				}
			}
		}

		static void ReadAddress(ServerState s, Restaurant r, JsonElement body, Account account, Quote q, bool create)
		{
			if (q.OrderType != 1)
				return;
			var saved = body.Int("useSavedAddress") == 1 ? account?.Addresses.FirstOrDefault(a => a.Id == body.Int("userAddress")) : null;
			var d = body.Get("deliveryAddress");
			q.Address = saved ?? new Address
			{
				Address1 = d.Str("address1"), Address2 = d.Str("address2"), CrossStreet = d.Str("crossStreet"), City = d.Str("city"), State = d.Str("state"),
				ZipCode = d.Str("zipCode"), Lat = d.Dbl("latitude") ?? 0, Lng = d.Dbl("longitude") ?? 0
			};
			if (create && (string.IsNullOrWhiteSpace(q.Address.Address1) || (q.Address.Lat == 0 && q.Address.Lng == 0)))
				q.Err("form.deliveryAddress.address1", "Please enter a delivery address.");
			if ((q.Address.Lat != 0 || q.Address.Lng != 0) && Geo.Km(r.Lat, r.Lng, q.Address.Lat, q.Address.Lng) > r.DeliveryRadiusKm)
				q.Err("form", AddressOutOfRange);
		}

		static void PriceTipAndServiceCharge(JsonElement body, Quote q)
		{
			if (q.OrderType != 1)
				return;
			q.TipChoices = new Dictionary<string, string>();
			foreach (var p in q.Zone.TipPercents)
				q.TipChoices[Money(RoundToCents(q.Subtotal * p / 100))] = $"{p}% (${Money(RoundToCents(q.Subtotal * p / 100))})";
			q.TipChoices["0.0"] = "Cash";
			q.DefaultTip = RoundToCents(q.Subtotal * q.Zone.DefaultTipPercent / 100);
			q.IsCashTip = body.Bool("isCashTip");
			var tip = body.Dbl("driverTipAmount");
			if (tip < 0)
				q.Err("form.driverTipAmount", "The tip can't be negative.");
			q.Tip = q.IsCashTip ? 0 : RoundToCents(Math.Max(0, tip ?? q.DefaultTip));

			if (q.Zone.ServiceCharge > 0)
			{
				q.ServiceChoices = new Dictionary<string, string> { [Money(q.Zone.ServiceCharge)] = $"Service charge (${Money(q.Zone.ServiceCharge)})", ["0.00"] = "No service charge" };
				q.ServiceChargeKey = body.Str("serviceChargeType") is string key && key.Length > 0 ? key : Money(q.Zone.ServiceCharge);
				if (!q.ServiceChoices.ContainsKey(q.ServiceChargeKey))
				{
					q.Err("form.serviceChargeType", "Please choose a service charge.");
					q.ServiceChargeKey = Money(q.Zone.ServiceCharge);
				}
				q.ServiceCharge = double.Parse(q.ServiceChargeKey, CultureInfo.InvariantCulture);
			}
		}

		/// <summary>The reason a promo code can't be used in a zone for a restaurant and subtotal, or null.</summary>
		public static string PromoError(ServerState s, Promo p, Zone z, Restaurant r, double? subtotal)
		{
			if (p == null)
				return "This promo code is not valid.";
			if (p.ValidUntil < s.Now)
				return "This promo code has expired.";
			if (z == null || !p.Zones.Contains(z.Id))
				return "This promo code is not valid in your area.";
			if (r != null && p.LocationId != 0 && p.LocationId != r.Id)
				return $"This promo code is only valid at {s.Restaurant(p.LocationId)?.Name}.";
			if (subtotal < p.MinSubtotal)
				return string.Format(CultureInfo.GetCultureInfo("en-US"), "This promo code needs a subtotal of at least {0:C}.", p.MinSubtotal);
			return null;
		}

		public static Promo FindPromo(ServerState s, string code) => s.Seed.Promos.FirstOrDefault(p => string.Equals(p.Code, code?.Trim(), StringComparison.OrdinalIgnoreCase));

		static void PricePromo(ServerState s, JsonElement body, Quote q)
		{
			var code = body.Str("couponCode");
			if (string.IsNullOrWhiteSpace(code))
				return;
			var promo = FindPromo(s, code);
			var error = PromoError(s, promo, q.Zone, q.Restaurant, q.Subtotal);
			if (error != null)
			{
				q.Err("form.couponCode", error);
				return;
			}
			q.Promo = promo;
			q.PromoAmount = Math.Min(promo.Amount > 0 ? promo.Amount : RoundToCents(q.Subtotal * promo.Percent / 100), q.Subtotal);
		}

		static void PriceTime(ServerState s, JsonElement body, Quote q)
		{
			var r = q.Restaurant;
			var t = body.Get("timeExpected");
			string dateKey = t.Str("date"), timeKey = t.Str("time");
			double lat = q.Address?.Lat ?? 0, lng = q.Address?.Lng ?? 0;
			q.MinutesPrep = r.MinutesPrep;
			q.MinutesDelivery = q.OrderType == 1 ? Catalog.DeliveryMinutes(r, lat == 0 ? r.Lat : lat, lng == 0 ? r.Lng : lng) : 0;
			q.MinutesDelayed = q.OrderType == 1 ? q.Zone.DelayMinutes : 0;
			var now = Catalog.LocalNow(s, q.Zone.TimezoneOffset);
			bool openNow = Catalog.RestaurantOpen(r, now) && (q.OrderType != 1 || Catalog.ZoneOpen(q.Zone, now));
			List<DateTimeOffset> SlotsOf(DateTime d) => Catalog.RestaurantSlots(s, r, d, q.OrderType, lat, lng);
			q.DateChoices = Catalog.Dates(s, q.Zone, SlotsOf);
			q.IsAsap = string.IsNullOrEmpty(dateKey) || timeKey == "asap";
			var date = now.Date;
			if (!q.IsAsap && !(Catalog.TryParseDateKey(dateKey, out date) && q.DateChoices.ContainsKey(date.ToString(Catalog.DateKey, CultureInfo.InvariantCulture))))
			{
				q.Err("form.timeExpected[date]", "This date is not available. Please choose another date.");
				date = now.Date;
			}
			var slots = SlotsOf(date);
			q.TimeChoices = Catalog.TimeChoices(slots, openNow && date == now.Date);
			q.TimeExpected = now.AddMinutes(q.MinutesPrep + q.MinutesDelivery + q.MinutesDelayed);
			if (q.IsAsap)
			{
				if (!openNow)
					q.Err("form.timeExpected[time]", $"{r.Name} is closed right now. Please schedule your order for later.");
			}
			else if (string.IsNullOrEmpty(timeKey))
				q.TimeExpected = slots.FirstOrDefault(q.TimeExpected);
			else if (slots.FirstOrDefault(x => x.ToString("HH:mm", CultureInfo.InvariantCulture) == timeKey) is var slot && slot != default)
				q.TimeExpected = slot;
			else
				q.Err("form.timeExpected[time]", "This time is no longer available. Please choose another time.");
		}

		static void ReadCustomerAndPayment(JsonElement body, Account account, Quote q, bool create)
		{
			var customer = body.Arr("customers").FirstOrDefault();
			q.CustomerName = customer.Str("name") ?? account?.Name;
			q.CustomerPhone = customer.Str("phone") ?? account?.Phone;
			if (string.IsNullOrWhiteSpace(q.CustomerName))
				q.Err("form.customers[0].name", "Please enter your name.");
			if (Digits(q.CustomerPhone).Length != 10)
				q.Err("form.customers[0].phone", "Please enter a valid 10-digit phone number.");
			var select = body.Int("selectCreditCard");
			if (select == 1)
				q.Card = account?.Cards.FirstOrDefault(c => c.Id == body.Int("userCreditCard"));
			else if (select == 2 && customer.Arr("creditCards").FirstOrDefault() is var newCard && newCard.ValueKind == JsonValueKind.Object)
			{
				var (card, errors) = Cards.FromNonce(newCard.Str("braintreeNonce"), newCard.Str("expMonth"), newCard.Str("expYear"), newCard.Str("zipCode"));
				foreach (var e in errors)
					q.Err("form.customers[0].creditCards[0]." + e.Key, e.Value);
				q.Card = card;
				q.SaveCard = body.Bool("saveCreditCard");
			}
			if (create && q.Card == null && q.Balance > 0 && !q.Errors.Keys.Any(k => k.Contains("creditCards")))
				q.Err("form.userCreditCard", "Please choose a payment method.");
		}

		public static string Digits(string s) => new string((s ?? "").Where(char.IsDigit).ToArray());

		static object Location(ServerState s, Restaurant r) => new
		{
			id = r.Id, slug = r.Slug, name = r.Name, image = r.Image, cuisineText = Catalog.CuisineText(s, r), doesSelfDelivery = r.SelfDelivery,
			doesDelivery = r.DoesDelivery, doesPickup = r.DoesPickup, physicalAddress = Catalog.PhysicalAddress(r), zone = Catalog.ZoneTerms(s, r)
		};

		static object AddressJson(Address a) => a == null ? null : new
		{
			searchString = $"{a.Address1}, {a.City}, {a.State} {a.ZipCode}", address1 = a.Address1, address2 = a.Address2, crossStreet = a.CrossStreet,
			city = a.City, state = a.State, zipCode = a.ZipCode, latitude = a.Lat, longitude = a.Lng
		};

		static List<object> OptionsJson(FoodLine l) => l.Options.Select(o => (object)new
		{
			menuItemOptionValue = new { id = o.Value.Id, menuItemOption = new { id = o.Option.Id } },
			optionName = o.Option.Name, valueName = o.Value.Name, price = Money(o.Value.Price)
		}).ToList();

		static List<object> Lines(Quote q)
		{
			var lines = q.Food.Select(l => (object)new { type = 1, name = l.Item.Name, price = RoundToCents(l.Unit * l.Qty), menuItem = new { name = l.Item.Name, sellPrice = l.Item.Price }, options = OptionsJson(l) }).ToList();
			void Add(int type, string name, double price) { if (price > 0) lines.Add(new { type, name, price, menuItem = (object)null, options = new object[0] }); }
			Add(2, "Delivery fee", q.DeliveryFee);
			Add(3, "Driver tip", q.IsCashTip ? 0 : q.Tip);
			Add(4, "Sales tax", q.Tax);
			Add(8, "Other taxes & fees", q.Fees);
			Add(12, "Service charge", q.ServiceCharge);
			return lines;
		}

		static List<object> Payments(Quote q, string cardName)
		{
			var payments = new List<object>();
			if (q.PromoAmount > 0)
				payments.Add(new { name = $"Promo {q.Promo.Code}", type = "gift_card", amount = q.PromoAmount, giftCard = new { code = q.Promo.Code, amount = q.PromoAmount } });
			if (q.Credit > 0)
				payments.Add(new { name = "Account credit", type = "user_credit", amount = q.Credit });
			if (cardName != null && q.Balance > 0)
				payments.Add(new { name = cardName, type = "credit_card", amount = q.Balance });
			return payments;
		}

		/// <summary>The order as the client reads it, for a priced cart (o == null) or a placed order.</summary>
		public static Dictionary<string, object> OrderJson(ServerState s, Quote q, Account account, PlacedOrder o = null)
		{
			var r = q.Restaurant;
			var json = new Dictionary<string, object>
			{
				["isSession"] = false, ["timeExpected"] = q.TimeExpected, ["timeToSendToLocation"] = q.TimeExpected.AddMinutes(-q.MinutesPrep - q.MinutesDelivery),
				["tipOn"] = q.Subtotal, ["subtotal"] = q.Subtotal, ["menuItemSubtotal"] = q.Subtotal, ["total"] = q.Total, ["balance"] = o?.IsPaid == true ? 0 : q.Balance,
				["groupedItems"] = q.Food.Select(l => new { id = l.Item.Id, type = 1, qty = l.Qty, name = l.Item.Name, price = l.Unit, instructions = l.Instructions, isLiquor = l.Item.IsLiquor, options = OptionsJson(l) }).ToList(),
				["items"] = Lines(q), ["payments"] = Payments(q, o?.CardName),
				["minutesPrep"] = q.MinutesPrep, ["minutesDelivery"] = q.MinutesDelivery, ["minutesCompletion"] = q.MinutesPrep + q.MinutesDelivery, ["minutesDelayed"] = q.MinutesDelayed,
				["estimateText"] = $"ETA {q.MinutesPrep + q.MinutesDelivery + q.MinutesDelayed} Min", ["isAsap"] = q.IsAsap, ["isAsapIntent"] = q.IsAsap,
				["smallOrderFee"] = q.SmallOrderFee, ["minimum"] = q.Minimum, ["minDeliveryFee"] = q.DeliveryFee, ["isDeliveryMinimumWaived"] = false,
				["deliveryTaxRate"] = "0", ["tipTaxRate"] = "0", ["menuTaxRate"] = q.Zone.TaxRate.ToString(CultureInfo.InvariantCulture),
				["zoneTaxRate"] = q.Zone.TaxRate.ToString(CultureInfo.InvariantCulture), ["zoneTaxFee"] = "0", ["dispatchTipSplitPercent"] = 0,
				["otherTaxMessage"] = q.Fees > 0 ? "Other taxes & fees cover the small-order fee and the zone's operating fee; they go to the service, not the driver." : null,
				["accountCredit"] = account?.Credit ?? 0, ["location"] = Location(s, r), ["deliveryAddress"] = AddressJson(q.Address),
				["orderType"] = new { id = q.OrderType, name = q.OrderType == 2 ? "Pickup" : "Delivery" },
				["customers"] = q.CustomerName == null ? new object[0] : new object[] { new { name = q.CustomerName, phone = q.CustomerPhone, email = account?.Email } },
				["isGroupOrder"] = false, ["isSelfDelivery"] = r.SelfDelivery, ["isUnlimited"] = false, ["unlimitedOfferChecked"] = false, ["unlimitedOfferEligible"] = false, ["unlimitedEvaluationPeriod"] = 0,
				["serviceChargeAmount"] = q.ServiceChoices == null ? null : q.ServiceChargeKey, ["hasServiceCharge"] = q.ServiceCharge > 0,
				["serviceChargeLabel"] = "Service charge", ["serviceChargeDescription"] = "The service charge helps cover the cost of running deliveries in your area.",
				["tipLabel"] = "Driver tip", ["tipDescription"] = "100% of the tip goes to your driver.", ["defaultTipAmount"] = q.DefaultTip, ["isCashTip"] = q.IsCashTip,
				["hasLiquor"] = q.Food.Any(l => l.Item.IsLiquor),
			};
			if (o != null)
			{
				var stage = Stage(s, o);
				var statuses = q.OrderType == 2 ? new[] { "Order placed", "Preparing your food", "Ready for pickup" } : new[] { "Order placed", "Preparing your food", "Out for delivery", "Delivered" };
				int? progress = stage switch { 11 => null, 4 or 5 => 0, 6 or 9 => 1, 10 => 2, _ => statuses.Length - 1 };
				json["id"] = o.Id; json["hash"] = o.Hash; json["guid"] = o.Guid; json["isPaid"] = o.IsPaid;
				json["orderStage"] = StageJson(stage); json["progressStatuses"] = statuses; json["progressStatus"] = progress;
				json["progressStatusText"] = progress == null ? "Canceled" : statuses[progress.Value];
				json["notes"] = o.Notes; json["addressNotes"] = o.AddressNotes; json["allowUserCancellation"] = stage == 4 || stage == 5;
				json["tracker"] = Tracker(s, o); json["driver"] = Driver(s, o, stage); json["hasDriverArrived"] = stage == 12 && q.OrderType == 1;
			}
			return json;
		}

		static object StageJson(int stage) => new { id = stage, name = ((string[])["Unknown", "RestaurantRejected", "Created", "Unprocessed", "FutureOrder", "PendingRestaurantConfirmation", "FoodPreparation", "PendingDriverAssignment", "WaitingForDriverAcceptance", "WaitingForDriverPickup", "InRouteForDelivery", "Canceled", "Complete"])[stage], text = "" };

		public static Dictionary<string, object> Choices(Quote q) => new Dictionary<string, object>
		{
			["timeExpected"] = new { date = q.DateChoices, time = q.TimeChoices }, ["tipType"] = q.TipChoices, ["serviceChargeType"] = q.ServiceChoices,
			["orderType"] = new Dictionary<string, string> { ["1"] = "Delivery", ["2"] = "Pickup" }
		};

		/// <summary>The order's stage (OrderStage) at the server's clock.</summary>
		public static int Stage(ServerState s, PlacedOrder o)
		{
			if (o.CanceledAt != null)
				return 11;
			var now = s.Now;
			if (now < o.SendTime)
				return 4;
			var minutes = (now - o.SendTime).TotalMinutes;
			var q = o.Quote;
			if (minutes < 2)
				return 5;
			if (minutes < q.MinutesPrep)
				return 6;
			if (q.OrderType != 1)
				return 12;
			if (minutes < q.MinutesPrep + 3)
				return 9;
			return minutes < q.MinutesPrep + q.MinutesDelivery ? 10 : 12;
		}

		static (double Lat, double Lng) DriverAt(ServerState s, PlacedOrder o, int stage)
		{
			var q = o.Quote;
			if (stage != 10)
				return stage == 12 ? (q.Address.Lat, q.Address.Lng) : (o.Restaurant.Lat, o.Restaurant.Lng);
			var f = Math.Clamp(((s.Now - o.SendTime).TotalMinutes - q.MinutesPrep) / Math.Max(1, q.MinutesDelivery - 3), 0, 1);
			return (o.Restaurant.Lat + (q.Address.Lat - o.Restaurant.Lat) * f, o.Restaurant.Lng + (q.Address.Lng - o.Restaurant.Lng) * f);
		}

		static object Driver(ServerState s, PlacedOrder o, int stage)
		{
			if (o.Quote.OrderType != 1 || (stage != 9 && stage != 10 && stage != 12))
				return null;
			var (lat, lng) = DriverAt(s, o, stage);
			return new
			{
				name = "Jordan Rivers", shortName = "Jordan", image = "", latitude = lat, longitude = lng, arrived = stage == 12, disconnected = false,
				waypoints = new[] { new { lat = o.Restaurant.Lat, lng = o.Restaurant.Lng }, new { lat = o.Quote.Address.Lat, lng = o.Quote.Address.Lng } }
			};
		}

		public static object Tracker(ServerState s, PlacedOrder o)
		{
			var stage = Stage(s, o);
			return new
			{
				// The tracker always names a driver; before one is assigned it has no name and no position.
				driver = Driver(s, o, stage) ?? new { name = (string)null, shortName = (string)null, image = "", latitude = 0.0, longitude = 0.0, arrived = false, disconnected = false, waypoints = new object[0] },
				orderStage = StageJson(stage), sendTime = o.SendTime, deliveryTime = o.Quote.TimeExpected,
				allowShowMap = stage == 10, currentStep = stage switch { 4 => 1, 5 => 2, 6 => 3, 9 => 4, 10 => 5, 12 => 6, _ => 0 }, isFoodPreparationDelayed = false,
				deliveryAddress = o.Quote.Address == null ? null : new { latitude = o.Quote.Address.Lat, longitude = o.Quote.Address.Lng },
				timeExpectedUtc = o.Quote.TimeExpected.ToUniversalTime(), timeToSendToLocationUtc = o.SendTime.ToUniversalTime()
			};
		}

		/// <summary>Places a priced cart that has no errors; the card is charged and the order is paid.</summary>
		public static PlacedOrder Place(ServerState s, Quote q, Account account, JsonElement body)
		{
			var o = new PlacedOrder
			{
				Id = s.NextId(), Hash = ServerState.NewSecret(10), Guid = body.Str("guid"), Account = account, Restaurant = q.Restaurant, Quote = q,
				Notes = body.Str("notes"), AddressNotes = body.Str("addressNotes"), PlacedAt = s.Now, IsPaid = true,
				CardName = q.Card == null ? null : $"{q.Card.Type} ending in {q.Card.LastFour}"
			};
			o.SendTime = q.IsAsap ? s.Now : q.TimeExpected.AddMinutes(-q.MinutesPrep - q.MinutesDelivery);
			account.Credit = RoundToCents(account.Credit - q.Credit);
			if (q.SaveCard && q.Card != null)
				Cards.Add(s, account, q.Card);
			if (q.Address != null && body.Int("useSavedAddress") != 1 && body.Bool("shouldSaveAddress"))
			{
				q.Address.Id = s.NextId();
				q.Address.Label = body.Str("saveAddressLabel");
				q.Address.Name = q.CustomerName;
				q.Address.Phone = q.CustomerPhone;
				q.Address.Notes = o.AddressNotes;
				account.Addresses.Add(q.Address);
			}
			if (q.Address != null)
				q.Address.LastUsed = s.Now;
			s.Orders.Add(o);
			return o;
		}

		public static object Created(ServerState s, PlacedOrder o)
		{
			int count = s.Orders.Count(x => x.Account == o.Account && x.CanceledAt == null);
			return new
			{
				isPaid = o.IsPaid, hash = o.Hash, order = OrderJson(s, o.Quote, o.Account, o), tracker = Tracker(s, o), errors = new { },
				creditCard = o.Quote.Card == null ? null : Cards.Json(o.Quote.Card),
				@event = new { total_orders = count, total_full_price_orders = count, is_full_price_order = o.Quote.PromoAmount == 0, order_event_type = count == 1 ? "first_order" : "repeat_order" }
			};
		}

		public static object Listed(ServerState s, PlacedOrder o) => new { order = OrderJson(s, o.Quote, o.Account, o), tracker = Tracker(s, o) };

		/// <summary>The tip of a placed order and its choices.</summary>
		public static object TipJson(PlacedOrder o, List<object> errors)
		{
			var q = o.Quote;
			return new
			{
				errors, tipChoices = q.TipChoices ?? new Dictionary<string, string>(), isCashTip = q.IsCashTip, tip = q.Tip, subtotal = q.Subtotal,
				total = q.Total, tipBase = q.Subtotal, minimumTip = 0
			};
		}

		/// <summary>Changes the tip; lowering it once the food is on its way is refused with code 15.</summary>
		public static List<object> ChangeTip(ServerState s, PlacedOrder o, bool isCash, double amount)
		{
			var stage = Stage(s, o);
			var q = o.Quote;
			if (q.OrderType != 1)
				return [new { code = 11, message = "Pickup orders have no driver tip." }];
			if (stage == 11)
				return [new { code = 10, message = "This order was canceled." }];
			if (amount < 0)
				return [new { code = 12, message = "The tip can't be negative." }];
			double newTip = isCash ? 0 : RoundToCents(amount);
			if ((stage == 10 || stage == 12) && newTip < (q.IsCashTip ? 0 : q.Tip))
				return [new { code = 15, message = "The tip can't be lowered once your order is on its way. Please contact support." }];
			q.IsCashTip = isCash;
			q.Tip = newTip;
			return [];
		}

		/// <summary>Whether an address can take an order now; an error (code, message) or null.</summary>
		public static object AddressError(ServerState s, PlacedOrder o, double lat, double lng)
		{
			var stage = Stage(s, o);
			if (o.Quote.OrderType != 1 || stage == 11 || stage >= 10)
				return new { code = 22, message = "The address can no longer be changed for this order." };
			if (Geo.Km(o.Restaurant.Lat, o.Restaurant.Lng, lat, lng) > o.Restaurant.DeliveryRadiusKm)
				return new { code = 21, message = AddressOutOfRange };
			return null;
		}

		public static object AutoResolve(ServerState s, PlacedOrder o)
		{
			var stage = Stage(s, o);
			object Opt(bool allowed, string reason) => new { allowed, reason = allowed ? null : reason };
			return new
			{
				cancel = Opt(stage == 4 || stage == 5, stage == 11 ? "This order was already canceled." : "The restaurant is already preparing this order."),
				editItems = Opt(stage == 4, stage == 11 ? "This order was already canceled." : "Items can't be changed once the order has gone to the restaurant."),
				changeTip = Opt(o.Quote.OrderType == 1 && stage != 11, "This order has no driver tip to change."),
				changeAddress = Opt(AddressError(s, o, o.Quote.Address?.Lat ?? 0, o.Quote.Address?.Lng ?? 0) == null, "The address can no longer be changed for this order.")
			};
		}

		/// <summary>Cancels an order that the restaurant hasn't started; a late one cancelled for taking too long earns a credit.</summary>
		public static string Cancel(ServerState s, PlacedOrder o, int reason)
		{
			var stage = Stage(s, o);
			if (stage == 11)
				return "This order was already canceled.";
			if (stage != 4 && stage != 5)
				return "The restaurant is already preparing this order, so it can't be canceled here. Please contact support.";
			if (reason < 1 || reason > 6)
				return "Please choose a reason for canceling.";
			o.CanceledAt = s.Now;
			o.CancelReason = reason;
			o.IsPaid = false;
			o.Account.Credit = RoundToCents(o.Account.Credit + o.Quote.Credit);
			if (reason == 4 && s.Now > o.Quote.TimeExpected)
			{
				o.CancelCredit = 5.00;
				o.Account.Credit = RoundToCents(o.Account.Credit + o.CancelCredit);
			}
			return null;
		}

		public static object CancelInfo(PlacedOrder o) => new
		{
			orderCancellationReasonId = o.CancelReason, orderCancellationReasonName = ReasonNames[o.CancelReason],
			customerSatisfactionCreditAmount = o.CancelCredit, customerSatisfactionCreditReason = o.CancelCredit > 0 ? "Sorry your order took too long." : null
		};

		/// <summary>The items of a past order, each with the reasons it can't be ordered again.</summary>
		public static object Reorder(ServerState s, PlacedOrder o)
		{
			var open = s.Restaurant(o.Restaurant.Id) != null;
			return new
			{
				order = o.Id, instructions = o.Notes,
				food_items = o.Quote.Food.Select(l =>
				{
					var current = open ? Catalog.Items(o.Restaurant).FirstOrDefault(i => i.Id == l.Item.Id) : null;
					var errors = current == null || !current.IsEnabled ? new[] { $"{l.Item.Name} is no longer available." } : new string[0];
					return new
					{
						id = l.Item.Id, name = l.Item.Name, price = l.Unit, qty = l.Qty, instructions = l.Instructions, errors,
						options = l.Options.Select(x => new { id = x.Option.Id, name = x.Option.Name, value_id = x.Value.Id, value_name = x.Value.Name, price = Money(x.Value.Price) }).ToList()
					};
				}).ToList()
			};
		}
	}

	/// <summary>Cards. The device's tokenising stand-in hands over "tokencc_" + base64url("number|cvv|expMonth|expYear|zip");
	/// the processor's part (checking and storing the card) is done here. Only type, bin and last four are kept.</summary>
	public static class Cards
	{
		public static (Card Card, Dictionary<string, string> Errors) FromNonce(string nonce, string expMonth, string expYear, string zipCode)
		{
			var errors = new Dictionary<string, string>();
			string[] parts = null;
			try
			{
				if (nonce != null && nonce.StartsWith("tokencc_"))
					parts = Encoding.UTF8.GetString(Convert.FromBase64String(nonce.Substring(8).Replace('-', '+').Replace('_', '/').PadRight((nonce.Length - 8 + 3) / 4 * 4, '='))).Split('|');
			}
			catch (FormatException) { }
			if (parts == null || parts.Length != 5)
			{
				errors["braintreeNonce"] = "The card could not be verified. Please enter it again.";
				return (null, errors);
			}
			string number = Orders.Digits(parts[0]), cvv = parts[1];
			expMonth = string.IsNullOrEmpty(expMonth) ? parts[2] : expMonth;
			expYear = string.IsNullOrEmpty(expYear) ? parts[3] : expYear;
			zipCode = string.IsNullOrEmpty(zipCode) ? parts[4] : zipCode;
			if (number.Length < 13 || number.Length > 19 || !Luhn(number))
				errors["number"] = "The credit card number is invalid. Please verify that the correct credit card number has been entered.";
			if (cvv.Length < 3 || cvv.Length > 4 || !cvv.All(char.IsDigit))
				errors["cvv"] = "The CVV code is invalid.";
			int.TryParse(expMonth, out var month);
			int.TryParse(expYear, out var year);
			if (year < 100)
				year += 2000;
			var now = DateTime.UtcNow;
			if (month < 1 || month > 12 || year < now.Year || (year == now.Year && month < now.Month))
				errors["expYear"] = "The credit card has expired. Please correct the expiration date or use a different card.";
			if (Orders.Digits(zipCode).Length != 5)
				errors["zipCode"] = "Please enter the card's 5-digit zip code.";
			if (errors.Count > 0)
				return (null, errors);
			return (new Card { Type = CardType(number), Bin = number.Substring(0, 6), LastFour = number.Substring(number.Length - 4), ExpMonth = month.ToString("00"), ExpYear = year.ToString(), ZipCode = zipCode }, errors);
		}

		static bool Luhn(string number)
		{
			int sum = 0;
			for (int i = 0; i < number.Length; i++)
			{
				int d = number[number.Length - 1 - i] - '0';
				if (i % 2 == 1 && (d *= 2) > 9)
					d -= 9;
				sum += d;
			}
			return sum % 10 == 0;
		}

		static string CardType(string n) =>
			n.StartsWith("4") ? "Visa" : n.StartsWith("34") || n.StartsWith("37") ? "American Express" : n.StartsWith("6011") || n.StartsWith("65") ? "Discover"
			: (n[0] == '5' && n[1] >= '1' && n[1] <= '5') || n.StartsWith("2") ? "Mastercard" : "Card";

		public static Card Add(ServerState s, Account account, Card card)
		{
			card.Id = s.NextId();
			card.IsDefault = account.Cards.Count == 0;
			account.Cards.Add(card);
			return card;
		}

		public static object Json(Card c) => new { id = c.Id, type = c.Type, isDefault = c.IsDefault, expMonth = c.ExpMonth, expYear = c.ExpYear, bin = c.Bin, lastFour = c.LastFour };
	}
}
