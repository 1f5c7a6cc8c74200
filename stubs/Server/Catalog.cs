// Stand-in for the app's backend (stubs/Server): hours, time slots, restaurants, menus, search,
// cuisines, promo codes and zones, computed from the seed, the request and the clock.
using System.Globalization;

namespace DallaNix.Server
{
	public static class Catalog
	{
		static readonly CultureInfo En = CultureInfo.GetCultureInfo("en-US");
		public const string DateKey = "MM/dd/yyyy";

		public static int Minutes(string hhmm)
		{
			var p = hhmm.Split(':');
			return int.Parse(p[0]) * 60 + int.Parse(p[1]);
		}

		/// <summary>Whether a weekly schedule (Sunday first, null = closed) is open at a local time; hours may run past midnight.</summary>
		public static bool IsOpen(Func<DayOfWeek, List<string>> hours, DateTimeOffset local)
		{
			for (int back = 0; back <= 1; back++)
			{
				var day = local.Date.AddDays(-back);
				var h = hours(day.DayOfWeek);
				if (h == null)
					continue;
				var start = day.AddMinutes(Minutes(h[0]));
				var end = day.AddMinutes(Minutes(h[1]));
				if (end <= start)
					end = end.AddDays(1);
				if (local.DateTime >= start && local.DateTime < end)
					return true;
			}
			return false;
		}

		public static bool RestaurantOpen(Restaurant r, DateTimeOffset local) => IsOpen(d => r.Hours[(int)d], local);

		public static bool ZoneOpen(Zone z, DateTimeOffset local) => IsOpen(d => new List<string> { z.Open, z.Close }, local);

		public static DateTimeOffset LocalNow(ServerState s, int timezoneOffset) => s.Now.ToOffset(TimeSpan.FromSeconds(timezoneOffset));

		public static int DeliveryMinutes(Restaurant r, double lat, double lng) => 10 + (int)Math.Ceiling(3 * Geo.Km(r.Lat, r.Lng, lat, lng));

		/// <summary>Time slots (local) of a day: every slot at least lead minutes from now at which the checks pass.</summary>
		public static List<DateTimeOffset> Slots(ServerState s, Zone z, DateTime date, int lead, Func<DateTimeOffset, bool> isOpen)
		{
			var now = LocalNow(s, z.TimezoneOffset);
			var offset = TimeSpan.FromSeconds(z.TimezoneOffset);
			var slots = new List<DateTimeOffset>();
			for (var t = new DateTimeOffset(date.Date, offset); t < new DateTimeOffset(date.Date.AddDays(1), offset); t = t.AddMinutes(Math.Max(5, z.SlotMinutes)))
			{
				if (t >= now.AddMinutes(lead) && isOpen(t))
					slots.Add(t);
			}
			return slots;
		}

		public static Dictionary<string, string> Dates(ServerState s, Zone z, Func<DateTime, List<DateTimeOffset>> slots)
		{
			var today = LocalNow(s, z.TimezoneOffset).Date;
			var dates = new Dictionary<string, string>();
			for (int i = 0; i < 7; i++)
			{
				var d = today.AddDays(i);
				if (slots(d).Count > 0)
					dates[d.ToString(DateKey, CultureInfo.InvariantCulture)] = i == 0 ? "Today" : i == 1 ? "Tomorrow" : d.ToString("ddd, MMM d", En);
			}
			return dates;
		}

		public static Dictionary<string, string> TimeChoices(IEnumerable<DateTimeOffset> slots, bool asap)
		{
			var times = new Dictionary<string, string>();
			if (asap)
				times["asap"] = "ASAP";
			foreach (var t in slots)
				times[t.ToString("HH:mm", CultureInfo.InvariantCulture)] = t.ToString("h:mm tt", En);
			return times;
		}

		public static bool TryParseDateKey(string key, out DateTime date) =>
			DateTime.TryParseExact(key, new[] { DateKey, "yyyy-MM-dd", "M/d/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);

		static string Clock(int minutes) => DateTime.Today.AddMinutes(minutes % 1440).ToString("h:mm tt", En);

		static string LocalTime(int minutes) => new DateTime(2000, 1, 1).AddMinutes(Math.Min(minutes, 1439)).ToString("yyyy-MM-ddTHH:mm:ss");

		public static List<object> Availabilities(Restaurant r)
		{
			var list = new List<object>();
			for (int i = 0; i < 7; i++)
			{
				var h = r.Hours[i];
				int start = h == null ? 0 : Minutes(h[0]), end = h == null ? 0 : Minutes(h[1]);
				bool tomorrow = h != null && end <= start;
				list.Add(new
				{
					dayOfWeek = i,
					startTime = h?[0] ?? "00:00",
					endTime = h?[1] ?? "00:00",
					hoursDisplay = h == null ? "Closed" : end - start == 1440 ? "Open 24 hours" : $"{Clock(start)} - {Clock(end)}",
					isEndTimeTomorrow = tomorrow,
					isAvailable = h != null,
					startTimelocal = LocalTime(start),
					endTimeLocal = LocalTime(end),
					isEndTimeTomorrowLocal = tomorrow,
				});
			}
			return list;
		}

		public static object PhysicalAddress(Restaurant r) => new
		{
			searchString = $"{r.Address1}, {r.City}, {r.State} {r.ZipCode}",
			address1 = r.Address1, address2 = "", city = r.City, state = r.State, zipCode = r.ZipCode, latitude = r.Lat, longitude = r.Lng
		};

		public static object ZoneTerms(ServerState s, Restaurant r)
		{
			var z = s.Zone(r.Zone);
			return new { id = z.Id, deliveryTermsText = z.DeliveryTermsText, isPickupOnly = false, unlimitedRate = 0, unlimitedMaxRange = 0 };
		}

		public static string CuisineText(ServerState s, Restaurant r) =>
			string.Join(", ", r.Cuisines.Select(c => s.Seed.Cuisines.First(x => x.Id == c).Name));

		public static IEnumerable<MenuItem> Items(Restaurant r) => r.Menus.SelectMany(m => m.Sections).SelectMany(x => x.Items);

		/// <summary>An item's options as the client reads them: one flat list, a child option naming the value it belongs to.</summary>
		static IEnumerable<object> Options(IEnumerable<ItemOption> options, int parentValueId) => options.SelectMany((o, i) => new[]
		{
			(object)new
			{
				id = o.Id, name = o.Name, priority = i, type = new { name = o.Type }, minSelects = o.MinSelects, maxSelects = o.MaxSelects,
				supportsOptionQuantities = false, parentMenuItemOptionValueId = parentValueId,
				values = o.Values.Select((v, j) => new { id = v.Id, name = v.Name, price = v.Price, priority = j, isDefault = v.IsDefault }).ToList()
			}
		}.Concat(o.Values.SelectMany(v => Options(v.ChildOptions, v.Id))));

		public static object Item(MenuItem m, int priority, string image) => new
		{
			id = m.Id, isEnabled = m.IsEnabled, name = m.Name, description = m.Description, sellPrice = m.Price, priority, isLiquor = m.IsLiquor,
			menuLabels = new object[0],
			images = string.IsNullOrEmpty(image) ? new object[0] : new object[] { new { image = new { filename = image }, priority = 0 } },
			options = Options(m.Options, 0).ToList()
		};

		public static object MenuType(ServerState s, Restaurant r, Menu m) => new
		{
			name = m.Name, timezoneOffset = s.Zone(r.Zone).TimezoneOffset, availabilities = Availabilities(r),
			menuSections = m.Sections.Select(x => new
			{
				name = x.Name, priority = x.Priority, description = x.Description,
				menuItems = x.Items.Select((it, i) => Item(it, i, null)).ToList()
			}).ToList()
		};

		/// <summary>The restaurant with its menus, its info and its validity: one answer for the one path.</summary>
		public static object Location(ServerState s, Restaurant r)
		{
			var z = s.Zone(r.Zone);
			return new
			{
				id = r.Id, slug = r.Slug, name = r.Name, cuisines = CuisineText(s, r),
				doesDelivery = r.DoesDelivery, doesPickup = r.DoesPickup, doesSelfDelivery = r.SelfDelivery, doesDallaNixDelivery = !r.SelfDelivery,
				doesLiquor = Items(r).Any(i => i.IsLiquor), isZonePickupOnly = false,
				isAvailable = RestaurantOpen(r, LocalNow(s, z.TimezoneOffset)) || Dates(s, z, d => RestaurantSlots(s, r, d, 1, 0, 0)).Count > 0,
				isNonPartner = false, supportsRestaurantInstructions = r.SupportsInstructions,
				physicalAddress = PhysicalAddress(r), zone = ZoneTerms(s, r),
				images = string.IsNullOrEmpty(r.Image) ? new object[0] : new object[] { new { image = new { filename = r.Image }, priority = 0 } },
				menus = r.Menus.Select(m => new { priority = m.Priority, menu = MenuType(s, r, m) }).ToList()
			};
		}

		public static List<DateTimeOffset> RestaurantSlots(ServerState s, Restaurant r, DateTime date, int orderType, double lat, double lng)
		{
			var z = s.Zone(r.Zone);
			int lead = r.MinutesPrep + (orderType == 1 ? DeliveryMinutes(r, lat == 0 ? r.Lat : lat, lng == 0 ? r.Lng : lng) : 0);
			return Slots(s, z, date, lead, t => RestaurantOpen(r, t.AddMinutes(-lead)) && (orderType != 1 || ZoneOpen(z, t)));
		}

		static readonly double[] FeeCaps = { double.MaxValue, 0, 1.99, 3.99, double.MaxValue };
		static readonly double[] MinRatings = { 0, 3, 4, 4.5, 5 };
		static readonly int[] MaxMinutes = { int.MaxValue, int.MaxValue, 45, 30 };

		/// <summary>Restaurants that serve the point, filtered (a promo keeps those it is valid at), sorted and paged.</summary>
		public static object Search(ServerState s, string query, Func<string, string> q)
		{
			double lat = Num(q("lat")), lng = Num(q("lng"));
			int orderType = Int(q("orderType"), 1), sort = Int(q("sort"), 1), first = Int(q("first"), 0), max = Int(q("max"), 25);
			int fee = Int(q("deliveryFee"), 0), rating = Int(q("rating"), 0), dietary = Int(q("dietary"), 0), time = Int(q("deliveryTime"), 0);
			var prices = Ints(q("price"));
			var cuisines = Ints(q("cuisines"));
			// A search for a later time tells which restaurants are open then (in the local time of the point's zone).
			DateTimeOffset? at = null;
			if (TryParseDateKey(q("date"), out var date) && q("time") is string tk && tk.Length == 5)
				at = new DateTimeOffset(date.AddMinutes(Minutes(tk)), TimeSpan.FromSeconds(s.ZoneAt(lat, lng)?.TimezoneOffset ?? s.Seed.Zones[0].TimezoneOffset));

			var served = s.Seed.Restaurants.Where(r => r.IsEnabled && (orderType == 2 ? r.DoesPickup && Geo.Km(lat, lng, r.Lat, r.Lng) <= 25
				: r.DoesDelivery && Geo.Km(lat, lng, r.Lat, r.Lng) <= r.DeliveryRadiusKm)).ToList();
			var matches = served.Where(r => string.IsNullOrWhiteSpace(query)
				|| r.Name.Contains(query, StringComparison.OrdinalIgnoreCase)
				|| CuisineText(s, r).Contains(query, StringComparison.OrdinalIgnoreCase)
				|| Items(r).Any(i => i.IsEnabled && i.Name.Contains(query, StringComparison.OrdinalIgnoreCase)))
				.Where(r => prices.Count == 0 || prices.Contains(r.PriceLevel))
				.Where(r => orderType == 2 || s.Zone(r.Zone).DeliveryFee <= FeeCaps[Math.Clamp(fee, 0, 4)])
				.Where(r => r.Rating >= MinRatings[Math.Clamp(rating, 0, 4)])
				.Where(r => (r.Dietary & dietary) == dietary)
				.Where(r => r.MinutesPrep + DeliveryMinutes(r, lat, lng) <= MaxMinutes[Math.Clamp(time, 0, 3)])
				.Where(r => string.IsNullOrEmpty(q("promo")) || Orders.PromoError(s, Orders.FindPromo(s, q("promo")), s.ZoneAt(lat, lng), r, null) == null)
				.ToList();
			var choices = matches.SelectMany(r => r.Cuisines).GroupBy(c => c)
				.Select(g => new { name = s.Seed.Cuisines.First(c => c.Id == g.Key).Name, count = g.Count(), id = g.Key }).OrderBy(c => c.name).ToList();
			if (cuisines.Count > 0)
				matches = matches.Where(r => r.Cuisines.Any(cuisines.Contains)).ToList();

			bool Open(Restaurant r) => RestaurantOpen(r, at ?? LocalNow(s, s.Zone(r.Zone).TimezoneOffset));
			double Km(Restaurant r) => Geo.Km(lat, lng, r.Lat, r.Lng);
			var sorted = (sort switch
			{
				2 => matches.OrderByDescending(r => r.AddedOn),
				3 => matches.OrderByDescending(r => r.Popularity + s.Orders.Count(o => o.Restaurant.Id == r.Id)),
				4 => matches.OrderBy(Km),
				_ => matches.OrderByDescending(Open).ThenByDescending(r => r.Rating).ThenBy(Km),
			}).ToList();
			return new
			{
				total = sorted.Count,
				allNames = sorted.Select(r => new { restaurantName = r.Name, cuisine = CuisineText(s, r), id = r.Id, slug = r.Slug }).ToList(),
				choices = new { cuisines = choices },
				results = sorted.Skip(first).Take(max).Select(r => Entry(s, r, lat, lng, Open(r))).ToList(),
				preferredResults = first == 0 ? sorted.Where(r => r.Preferred).Select(r => Entry(s, r, lat, lng, Open(r))).ToList() : new List<object>(),
				etaRange = s.ZoneAt(lat, lng)?.EtaBuffer ?? 0,
				stats = new { searchBeginTime = 0, searchEndTime = 0 }
			};
		}

		static object Entry(ServerState s, Restaurant r, double lat, double lng, bool open)
		{
			var z = s.Zone(r.Zone);
			var next = open ? LocalNow(s, z.TimezoneOffset) : Enumerable.Range(0, 7).Select(i => RestaurantSlots(s, r, LocalNow(s, z.TimezoneOffset).Date.AddDays(i), 2, 0, 0))
				.SelectMany(x => x).DefaultIfEmpty(LocalNow(s, z.TimezoneOffset)).First();
			return new
			{
				distance = Math.Round(Geo.Miles(lat, lng, r.Lat, r.Lng), 2),
				image = r.Image, featured_images = string.IsNullOrEmpty(r.Image) ? new string[0] : new[] { r.Image }, cover_image = r.Image,
				cuisines = CuisineText(s, r), is_available = open, phone_only = false,
				next_available_time = next, next_available_time_display = next.ToString("ddd h:mm tt", En),
				order_minimum = r.SelfDelivery ? r.OrderMinimum : z.Minimum, order_fee = z.DeliveryFee,
				deliveryFeeLabel = z.DeliveryFee == 0 ? "Free delivery" : $"${z.DeliveryFee:0.00} delivery",
				is_self_delivery = r.SelfDelivery, isUnlimited = false, isUnlimitedEligible = false,
				location = new
				{
					id = r.Id, slug = r.Slug, name = r.Name, doesSelfDelivery = r.SelfDelivery, yelpAverageRating = r.Rating, price_level = r.PriceLevel,
					physicalAddress = PhysicalAddress(r), zone = ZoneTerms(s, r)
				}
			};
		}

		public static double Num(string v) => double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;

		public static int Int(string v, int fallback) => int.TryParse(v, out var i) ? i : fallback;

		static List<int> Ints(string v) => (v ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(x => Int(x.Trim(), -1)).Where(x => x >= 0).ToList();
	}
}
