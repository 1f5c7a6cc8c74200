// Stand-in for the app's backend ("BS" main API + OAuth), its partner services (Jalviren config,
// access token, restaurant coverage) and the Google geocoding/places service. One ASP.NET Core
// minimal API bound to 127.0.0.1 at DALLANIX_SERVER_URL (default http://127.0.0.1:5080). The
// device's network handler sends every host here and names the original one in X-Original-Host;
// requests are routed by that host and the path. State lives in memory (ServerState); the seed is
// seed.json beside this file. Start it with `dotnet run --project stubs/Server`, or in process with
// StandInServer.Start(url).
//
// Choices where the client's code doesn't fix the request;
// BSService makes the same ones:
//   Tokens               POST form /oauth/v2/token: grant_type=password, username, password | grant_type=refresh_token, refresh_token;
//                        Basic client credentials required; answer {access_token, refresh_token, expires_in, expires_at (unix s)}.
//   Register             POST JSON /mobile/app/register {FullName, PrimaryEmail, Phone, Password}; errors under form.name/email/phone/password.
//   Reset                POST JSON /mobile/app/forgot-password/ {email}; answer {message}.
//   Profile              GET /mobile/app/profile; update is POST JSON {name, phone} (PUT accepted too).
//   Search               GET /mobile/app/search/{query?}?lat&lng&address&sort(1 best,2 newest,3 popular,4 distance)&orderType(1/2)
//                        &price(1,2,3 comma list)&deliveryFee(0-4)&rating(0-4)&dietary(flags)&deliveryTime(0-3)&cuisines(ids)
//                        &first&max[&date=MM/dd/yyyy&time=HH:mm][&promo]. Delivery: restaurants whose delivery radius holds
//                        the point; pickup: within 25 km. A promo keeps those it is valid at: none when it is unknown, expired or
//                        not valid in the point's zone, only its restaurant when it has one.
//   Restaurant           GET /mobile/app/location/{id}[/{slug}]: one answer (menus + info); 404 when gone.
//   Promo                GET /mobile/app/promos/{code}?lat&lng; errors.zone when the point's zone isn't the promo's.
//   Cart                 POST JSON /mobile/app/order/location/{id}?validate=1 (validation, anonymous or with access_token; 401 for an unknown token);
//                        without validate=1 it places the order (access_token required). 400 carries errors and the priced order.
//   Reorder              GET /mobile/app/order/validatebyid/{orderId}.   Retry payment POST JSON /mobile/app/order/payment/{hash}.
//   Orders               GET /mobile/app/orders?first&max&previous(0 upcoming, 1 finished), newest first.
//   Phone, notes         POST JSON /mobile/app/order/phone/{hash}, /mobile/app/order/deliveryNotes/{hash}.
//   Self-help            GET /mobile/app/order/{id}/autoResolveOptions; POST /mobile/app/order/{id}/checkAddress (DeliveryAddress);
//                        GET /mobile/app/order/{id}/addressSuggestions; POST /mobile/app/order/{id}/address {userAddressId};
//                        GET and POST /mobile/app/order/{id}/tip ({isCashTip, tipAmount}).
//   Cancel               DELETE /mobile/app/order/{hash}?reason=1..6.
//   Addresses            GET /mobile/app/user-addresses/; POST /mobile/app/user-address/; POST /mobile/app/user-address/{id}; DELETE same.
//   Cards                GET /mobile/app/user-credit-cards/; POST /mobile/app/user-credit-card; DELETE /mobile/app/user-credit-card/{id}.
//   Zones                GET /mobile/app/zone/availabilities?lat&lng; GET /mobile/app/zone/availabilities/{yyyy-MM-dd}?lat&lng&days;
//                        GET /mobile/app/zone/{zoneId}; GET /mobile/app/zone/warnings?lat&lng. Date keys MM/dd/yyyy, time keys HH:mm.
//   Map config           GET /mapapi/token?id=google.
//   Partner              GET https://config.delivery-service.example/?client_id; POST form https://gateway.delivery-service.example/access-token;
//                        GET https://api.delivery-service.example/restaurant-digests?lat&lng (Bearer) → {total, results}.
//   Google               the URLs of BSClientConstants; autocomplete also takes types=address, and location (with radius) as
//                        a bias: nearest first, none dropped.
//   Cards' tokens        the device's tokenising stand-in sends "tokencc_" + base64url("number|cvv|expMonth|expYear|zip").
using System.Globalization;
using System.Text;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace DallaNix.Server
{
	public static class StandInServer
	{
		public const string DefaultUrl = "http://127.0.0.1:5080";

		public static void Main(string[] args)
		{
			var url = Environment.GetEnvironmentVariable("DALLANIX_SERVER_URL");
			var app = Start(string.IsNullOrEmpty(url) ? DefaultUrl : url);
			Console.WriteLine($"DallaNix server stand-in listening on {string.Join(", ", app.Urls)}");
			app.WaitForShutdown();
		}

		/// <summary>Builds and starts the server on a URL (port 0 = a free port; read it back from Urls).</summary>
		public static WebApplication Start(string url, string seedPath = null)
		{
			var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
			builder.WebHost.UseUrls(url);
			builder.Logging.ClearProviders();
			var state = ServerState.Load(seedPath ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
			builder.Services.AddSingleton(state);
			var app = builder.Build();
			app.Map("/{**path}", async (HttpContext ctx) => await (await Handle(ctx, state)).ExecuteAsync(ctx));
			app.Start();
			return app;
		}

		public static ServerState State(this WebApplication app) => app.Services.GetRequiredService<ServerState>();

		// Null members are left out: the client reads a missing member as its default (a null into a bool would fail).
		static readonly JsonSerializerOptions Json = new JsonSerializerOptions { PropertyNamingPolicy = null, DictionaryKeyPolicy = null, DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull };

		static IResult Answer(object body, int status = 200) => Results.Json(body, Json, statusCode: status);

		static IResult Error(int status, string error, string description, object errors = null) =>
			Answer(new { error, error_description = description, errors = errors ?? new { } }, status);

		static IResult Invalid(Dictionary<string, List<string>> errors) =>
			Error(400, "validation_failed", errors.Values.First().First(), errors);

		static readonly IResult Unauthorized = Error(401, "invalid_grant", "The access token provided is invalid or has expired.");
		static readonly IResult NotFound = Error(404, "not_found", "Not found.");

		class Req
		{
			public string Method, Host, Token;
			public string[] Seg;
			public IQueryCollection Query;
			public JsonElement Body;
			public Dictionary<string, string> Form = new Dictionary<string, string>();
			public string Authorization;
			public Account Account;
			public string Q(string key) => Query.TryGetValue(key, out var v) ? v.ToString() : null;
			public double Lat => Catalog.Num(Q("lat"));
			public double Lng => Catalog.Num(Q("lng"));
		}

		static async Task<IResult> Handle(HttpContext ctx, ServerState s)
		{
			var http = ctx.Request;
			var req = new Req
			{
				Method = http.Method, Query = http.Query, Authorization = http.Headers.Authorization.ToString(),
				Host = (http.Headers["X-Original-Host"].ToString() is string h && h.Length > 0 ? h : http.Host.Host).Split(':')[0].ToLowerInvariant(),
			};
			var path = http.Path.Value ?? "";
			if (path.StartsWith("/app_dev_fast.php"))
				path = path.Substring("/app_dev_fast.php".Length);
			req.Seg = path.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
			if (http.HasFormContentType)
				foreach (var kv in await http.ReadFormAsync())
					req.Form[kv.Key] = kv.Value.ToString();
			else
			{
				var text = await new StreamReader(http.Body, Encoding.UTF8).ReadToEndAsync();
				try { req.Body = string.IsNullOrWhiteSpace(text) ? default : JsonDocument.Parse(text).RootElement; }
				catch (JsonException) { return Error(400, "invalid_request", "The request body is not valid JSON."); }
			}
			lock (s)
			{
				req.Token = req.Q("access_token") ?? (req.Authorization.StartsWith("Bearer ") ? req.Authorization.Substring(7) : null);
				req.Account = s.AccountForAccessToken(req.Token);
				return req.Host switch
				{
					"maps.googleapis.com" => Google(s, req),
					"config.delivery-service.example" => PartnerConfig(s, req),
					"gateway.delivery-service.example" => PartnerToken(s, req),
					"api.delivery-service.example" => PartnerCoverage(s, req),
					_ => Main(s, req),
				};
			}
		}

		static IResult Main(ServerState s, Req q)
		{
			var seg = q.Seg;
			if (seg.Length >= 3 && seg[0] == "oauth" && seg[2] == "token" && q.Method == "POST")
				return TokenGrant(s, q);
			if (seg.Length == 2 && seg[0] == "mapapi" && seg[1] == "token")
				return s.Seed.MapApis.TryGetValue(q.Q("id") ?? "", out var api) ? Answer(new { endpoint = api.Endpoint, token = ServerState.NewSecret(8), enabled = api.Enabled }) : NotFound;
			if (seg.Length < 3 || seg[0] != "mobile" || seg[1] != "app")
				return NotFound;
			var rest = seg.Skip(2).ToArray();
			bool post = q.Method == "POST" || q.Method == "PUT";
			switch (rest[0])
			{
				case "register" when post: return Register(s, q);
				case "forgot-password" when post: return ForgotPassword(s, q);
				case "search": return Answer(Catalog.Search(s, rest.Length > 1 ? rest[1] : null, q.Q));
				case "location" when rest.Length >= 2:
					var restaurant = s.Restaurant(Catalog.Int(rest[1], 0));
					return restaurant == null ? Error(404, "not_found", "This restaurant is no longer available.") : Answer(Catalog.Location(s, restaurant));
				case "menuItem" when rest.Length == 2: return MenuItem(s, Catalog.Int(rest[1], 0));
				case "promos" when rest.Length == 2: return PromoLookup(s, q, rest[1]);
				case "zone": return Zones(s, q, rest);
			}
			// Calls below may carry a user; the ones after the check need one.
			if (rest[0] == "order" && rest.Length == 3 && rest[1] == "location" && post && q.Q("validate") == "1")
				return q.Token != null && q.Account == null ? Unauthorized : ValidateCart(s, q, Catalog.Int(rest[2], 0));
			if (rest[0] == "contact" && rest.Length == 2 && rest[1] == "menuItem" && post)
			{
				if (!s.Seed.Restaurants.SelectMany(Catalog.Items).Any(i => i.Id == q.Body.Int("id")))
					return Error(404, "not_found", "This menu item doesn't exist.");
				s.MenuIssues.Add((q.Body.Int("id"), q.Body.Str("issueType"), q.Body.Str("customerComment")));
				return Answer(new { message = "Thanks, we'll look into it." });
			}
			var a = q.Account;
			if (a == null)
				return Unauthorized;
			switch (rest[0])
			{
				case "profile": return Profile(q, a, post);
				case "orders": return OrderList(s, q, a);
				case "order": return Order(s, q, a, rest, post);
				case "user-addresses": return Answer(new { results = a.Addresses.OrderByDescending(x => x.LastUsed).Select(AddressJson).ToList() });
				case "user-address": return UserAddress(s, q, a, rest, post);
				case "user-credit-cards": return Answer(new { results = a.Cards.Select(Cards.Json).ToList() });
				case "user-credit-card" when post:
					var (card, errors) = Cards.FromNonce(q.Body.Str("braintreeNonce"), q.Body.Str("expMonth"), q.Body.Str("expYear"), q.Body.Str("zipCode"));
					if (card == null)
						return Invalid(errors.ToDictionary(e => "form." + e.Key, e => new List<string> { e.Value }));
					return Answer(new { creditCard = Cards.Json(Cards.Add(s, a, card)) });
				case "user-credit-card" when q.Method == "DELETE" && rest.Length == 2:
					var c = a.Cards.FirstOrDefault(x => x.Id == Catalog.Int(rest[1], 0));
					if (c == null)
						return NotFound;
					a.Cards.Remove(c);
					if (c.IsDefault && a.Cards.Count > 0)
						a.Cards[0].IsDefault = true;
					return Answer(new { });
			}
			return NotFound;
		}

		static IResult TokenGrant(ServerState s, Req q)
		{
			var basic = q.Authorization.StartsWith("Basic ") ? q.Authorization.Substring(6) : "";
			string credentials;
			try { credentials = Encoding.UTF8.GetString(Convert.FromBase64String(basic)); }
			catch (FormatException) { credentials = ""; }
			if (!s.Seed.Clients.Any(c => credentials == $"{c.Id}:{c.Secret}"))
				return Error(401, "invalid_client", "The client credentials are invalid.");
			q.Form.TryGetValue("grant_type", out var grant);
			Account account = null;
			if (grant == "password")
			{
				q.Form.TryGetValue("username", out var email);
				q.Form.TryGetValue("password", out var password);
				account = s.FindAccount(email);
				if (account == null || !s.CheckPassword(account, password))
					return Error(400, "invalid_grant", "Invalid username and password combination.");
			}
			else if (grant == "refresh_token")
			{
				if (!q.Form.TryGetValue("refresh_token", out var refresh) || !s.RefreshTokens.TryGetValue(refresh, out var old) || old.Expires <= s.Now)
					return Error(400, "invalid_grant", "The refresh token is invalid or has expired. Please log in again.");
				s.RefreshTokens.Remove(refresh);
				account = s.Accounts.First(x => x.Id == old.AccountId);
			}
			else
				return Error(400, "unsupported_grant_type", "The grant type is not supported.");
			var (access, refreshToken) = s.IssueTokens(account);
			return Answer(new { access_token = access.Value, expires_in = s.Seed.AccessTokenSeconds, expires_at = access.Expires.ToUnixTimeSeconds(), token_type = "bearer", scope = (string)null, refresh_token = refreshToken.Value });
		}

		static IResult Register(ServerState s, Req q)
		{
			string name = q.Body.Str("fullName")?.Trim(), email = q.Body.Str("primaryEmail")?.Trim().ToLowerInvariant(), phone = q.Body.Str("phone"), password = q.Body.Str("password");
			var errors = new Dictionary<string, List<string>>();
			void Err(string key, string message) => errors[key] = new List<string> { message };
			if (string.IsNullOrEmpty(name))
				Err("form.name", "Please enter your name.");
			if (email == null || !System.Text.RegularExpressions.Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
				Err("form.email", "Please enter a valid e-mail address.");
			else if (s.FindAccount(email) != null)
				Err("form.email", "An account with this e-mail address already exists.");
			if ((password ?? "").Length < 6)
				Err("form.password", "Your password must be at least 6 characters long.");
			if (Orders.Digits(phone).Length != 10)
				Err("form.phone", "Please enter a valid 10-digit phone number.");
			if (errors.Count > 0)
				return Invalid(errors);
			s.CreateAccount(email, name, Orders.Digits(phone), password);
			return Answer(new { success = true });
		}

		static IResult ForgotPassword(ServerState s, Req q)
		{
			var account = s.FindAccount(q.Body.Str("email"));
			if (account == null)
				return Invalid(new Dictionary<string, List<string>> { ["form.email"] = new List<string> { "We couldn't find an account with that e-mail address." } });
			s.ResetRequests.Add(new ResetRequest { Email = account.Email, Token = ServerState.NewSecret(), Requested = s.Now });
			return Answer(new { message = $"We've sent an e-mail to {account.Email} with a link to reset your password." });
		}

		static object ProfileJson(Account a) => new { id = a.Id, email = a.Email, name = a.Name, phone = a.Phone };

		static IResult Profile(Req q, Account a, bool post)
		{
			if (post)
			{
				string name = q.Body.Str("name")?.Trim(), phone = Orders.Digits(q.Body.Str("phone"));
				if (string.IsNullOrEmpty(name) || phone.Length != 10)
					return Invalid(new Dictionary<string, List<string>> { [string.IsNullOrEmpty(name) ? "form.name" : "form.phone"] = new List<string> { string.IsNullOrEmpty(name) ? "Please enter your name." : "Please enter a valid 10-digit phone number." } });
				a.Name = name;
				a.Phone = phone;
			}
			return Answer(ProfileJson(a));
		}

		static IResult MenuItem(ServerState s, int id)
		{
			foreach (var r in s.Seed.Restaurants.Where(r => r.IsEnabled))
				foreach (var m in r.Menus)
					foreach (var item in m.Sections.SelectMany(x => x.Items))
						if (item.Id == id && item.IsEnabled)
							return Answer(new { menuItem = Catalog.Item(item, 0, null), menu = Catalog.MenuType(s, r, m) });
			return Error(404, "not_found", "This item is no longer available.");
		}

		static IResult PromoLookup(ServerState s, Req q, string code)
		{
			var promo = Orders.FindPromo(s, code);
			if (promo == null)
				return Error(404, "not_found", "This promo code is not valid.");
			var zone = q.Q("lat") == null ? s.Zone(promo.Zones[0]) : s.ZoneAt(q.Lat, q.Lng);
			var error = Orders.PromoError(s, promo, zone, null, null);
			if (error != null)
				return Error(400, "invalid_promo", error, new Dictionary<string, string[]> { [zone == null || !promo.Zones.Contains(zone.Id) ? "zone" : "code"] = new[] { error } });
			return Answer(new { promo = new { code = promo.Code, type = promo.Type }, errors = (object)null });
		}

		static IResult Zones(ServerState s, Req q, string[] rest)
		{
			if (rest.Length == 2 && rest[1] == "warnings")
			{
				var z = s.ZoneAt(q.Lat, q.Lng);
				return z == null ? Error(404, "not_found", "We don't deliver to this address yet.") : Answer(new { warnings = z.Warnings });
			}
			if (rest.Length >= 2 && rest[1] == "availabilities")
			{
				var z = s.ZoneAt(q.Lat, q.Lng);
				if (z == null)
					return Error(404, "not_found", "We don't deliver to this address yet.");
				List<DateTimeOffset> Slots(DateTime d) => Catalog.Slots(s, z, d, 30, t => Catalog.ZoneOpen(z, t));
				if (rest.Length == 2)
					return Answer(new
					{
						dates = z.Partner == null ? Catalog.Dates(s, z, Slots) : new Dictionary<string, string>(),
						isJalvirenZone = z.Partner == "jalviren", isDeliveryDudesZone = z.Partner == "deliverydudes", promoCode = z.PartnerPromoCode
					});
				if (!Catalog.TryParseDateKey(rest[2], out var date))
					return Error(400, "invalid_date", "The date is not valid.");
				var now = Catalog.LocalNow(s, z.TimezoneOffset);
				var times = new Dictionary<string, Dictionary<string, string>>();
				for (int i = 0; i < Math.Clamp(Catalog.Int(q.Q("days"), 1), 1, 7); i++)
				{
					var d = date.AddDays(i);
					times[d.ToString(Catalog.DateKey, CultureInfo.InvariantCulture)] = Catalog.TimeChoices(Slots(d), d == now.Date && Catalog.ZoneOpen(z, now));
				}
				return Answer(new { times });
			}
			var zone = rest.Length == 2 ? s.Zone(Catalog.Int(rest[1], 0)) : null;
			return zone == null ? NotFound : Answer(new { zone = new { id = zone.Id, deliveryTermsText = zone.DeliveryTermsText, isPickupOnly = false } });
		}

		static Dictionary<string, object> CartAnswer(ServerState s, Quote q, Account a)
		{
			return new Dictionary<string, object>
			{
				["order"] = Orders.OrderJson(s, q, a), ["choices"] = Orders.Choices(q), ["error"] = null,
				["error_description"] = q.Errors.Count > 0 ? q.Errors.Values.First().First() : null,
				["errors"] = q.Errors.ToDictionary(e => e.Key, e => e.Value.ToArray())
			};
		}

		static IResult ValidateCart(ServerState s, Req q, int locationId)
		{
			var r = s.Restaurant(locationId);
			if (r == null)
				return Error(404, "not_found", "This restaurant is not currently available to take orders.");
			var quote = Orders.Price(s, r, q.Body, q.Account, full: q.Account != null && q.Body.Get("customers").ValueKind == JsonValueKind.Array, create: false);
			return Answer(CartAnswer(s, quote, q.Account), quote.Errors.Count > 0 ? 400 : 200);
		}

		static readonly string[] SelfHelpActions = { "autoResolveOptions", "checkAddress", "addressSuggestions", "address", "tip" };

		static PlacedOrder FindOrder(ServerState s, Account a, string key) =>
			s.Orders.FirstOrDefault(o => o.Account == a && (o.Hash == key || o.Id.ToString() == key));

		static IResult Order(ServerState s, Req q, Account a, string[] rest, bool post)
		{
			if (rest.Length == 3 && rest[1] == "location" && post)
			{
				var r = s.Restaurant(Catalog.Int(rest[2], 0));
				if (r == null)
					return Error(404, "not_found", "This restaurant is not currently available to take orders.");
				var quote = Orders.Price(s, r, q.Body, a, full: true, create: true);
				if (quote.Errors.Count > 0)
					return Answer(CartAnswer(s, quote, a), 400);
				var guid = q.Body.Str("guid");
				var existing = string.IsNullOrEmpty(guid) ? null : s.Orders.FirstOrDefault(o => o.Account == a && o.Guid == guid && o.IsPaid);
				return Answer(Orders.Created(s, existing ?? Orders.Place(s, quote, a, q.Body)));
			}
			if (rest.Length == 3 && rest[1] == "guid")
			{
				var o = s.Orders.LastOrDefault(x => x.Account == a && x.Guid == rest[2]);
				return o == null ? NotFound : Answer(new { order = Orders.OrderJson(s, o.Quote, a, o), tracker = Orders.Tracker(s, o), isPaid = o.IsPaid });
			}
			// /order/{action}/{hash or id}, /order/{id}/{action} (self-help), or DELETE /order/{hash} (cancel).
			if (rest.Length < 2 || rest.Length > 3)
				return NotFound;
			bool selfHelp = rest.Length == 3 && SelfHelpActions.Contains(rest[2]);
			var order = FindOrder(s, a, rest.Length == 3 && !selfHelp ? rest[2] : rest[1]);
			if (order == null)
				return Error(404, "not_found", "This order was not found.");
			var action = rest.Length == 2 ? (q.Method == "DELETE" ? "cancel" : "") : selfHelp ? rest[2] : rest[1];
			switch (action)
			{
				case "tracker": return Answer(Orders.Listed(s, order));
				case "validatebyid": return Answer(Orders.Reorder(s, order));
				case "payment" when post:
					var (card, cardErrors) = Cards.FromNonce(q.Body.Str("braintreeNonce"), q.Body.Str("expMonth"), q.Body.Str("expYear"), q.Body.Str("zipCode"));
					if (card == null)
						return Invalid(cardErrors.ToDictionary(e => "form." + e.Key, e => new List<string> { e.Value }));
					order.IsPaid = order.CanceledAt == null;
					order.CardName = $"{card.Type} ending in {card.LastFour}";
					return Answer(new { isPaid = order.IsPaid });
				case "phone" when post:
					var phone = Orders.Digits(q.Body.Str("customerPhoneNumber"));
					if (phone.Length != 10)
						return Invalid(new Dictionary<string, List<string>> { ["form.customerPhoneNumber"] = new List<string> { "Please enter a valid 10-digit phone number." } });
					order.Quote.CustomerPhone = phone;
					if (q.Body.Bool("updateAccountPhone"))
						a.Phone = phone;
					return Answer(new { });
				case "deliveryNotes" when post:
					if (Orders.Stage(s, order) is 11 or 12)
						return Error(400, "order_closed", "This order can no longer be changed.");
					order.AddressNotes = q.Body.Str("deliveryNotes");
					return Answer(new { });
				case "phoneProxy":
					var stage = Orders.Stage(s, order);
					if (order.Quote.OrderType != 1 || (stage != 9 && stage != 10))
						return Error(400, "no_driver", "No driver is on the way with this order.");
					return Answer(new { proxyPhoneNumber = "617555" + (order.Id % 10000).ToString("0000") });
				case "cancelInfo":
					return order.CanceledAt == null ? Error(400, "not_canceled", "This order was not canceled.") : Answer(Orders.CancelInfo(order));
				case "cancel":
					var error = Orders.Cancel(s, order, Catalog.Int(q.Q("reason"), 0));
					return error == null ? Answer(new { }) : Error(400, "cannot_cancel", error);
				case "autoResolveOptions": return Answer(Orders.AutoResolve(s, order));
				case "addressSuggestions":
					return Answer(new { results = a.Addresses.OrderByDescending(x => x.LastUsed).Select(x => AddressJson(x, Orders.AddressError(s, order, x.Lat, x.Lng) == null)).ToList() });
				case "checkAddress" when post:
					var problem = Orders.AddressError(s, order, q.Body.Dbl("latitude") ?? 0, q.Body.Dbl("longitude") ?? 0);
					return Answer(new { errors = problem == null ? new object[0] : new[] { problem } }, problem == null ? 200 : 400);
				case "address" when post:
					var address = a.Addresses.FirstOrDefault(x => x.Id == q.Body.Int("userAddressId"));
					var refusal = address == null ? new { code = 20, message = "This address was not found." } : Orders.AddressError(s, order, address.Lat, address.Lng);
					if (refusal != null)
						return Answer(new { errors = new[] { refusal } }, 400);
					order.Quote.Address = address;
					order.AddressNotes = address.Notes;
					address.LastUsed = s.Now;
					return Answer(new { errors = new object[0] });
				case "tip":
					if (!post)
						return Answer(Orders.TipJson(order, new List<object>()));
					var tipErrors = Orders.ChangeTip(s, order, q.Body.Bool("isCashTip"), q.Body.Dbl("tipAmount") ?? 0);
					return Answer(Orders.TipJson(order, tipErrors), tipErrors.Count > 0 ? 400 : 200);
			}
			return NotFound;
		}

		static IResult OrderList(ServerState s, Req q, Account a)
		{
			bool previous = q.Q("previous") == "1";
			var list = s.Orders.Where(o => o.Account == a && (Orders.Stage(s, o) is 11 or 12) == previous).OrderByDescending(o => o.PlacedAt)
				.Skip(Catalog.Int(q.Q("first"), 0)).Take(Catalog.Int(q.Q("max"), 10)).Select(o => Orders.Listed(s, o)).ToList();
			return Answer(new { results = list });
		}

		static object AddressJson(Address x) => AddressJson(x, null);

		static object AddressJson(Address x, bool? inRange) => new
		{
			id = x.Id, label = x.Label, name = x.Name, phone = x.Phone, choice = x.Choice, notes = x.Notes, inRangeForOrder = inRange,
			address = new { address1 = x.Address1, address2 = x.Address2, crossStreet = x.CrossStreet, city = x.City, state = x.State, zipCode = x.ZipCode, latitude = x.Lat, longitude = x.Lng, isSaved = true }
		};

		static IResult UserAddress(ServerState s, Req q, Account a, string[] rest, bool post)
		{
			var existing = rest.Length == 2 ? a.Addresses.FirstOrDefault(x => x.Id == Catalog.Int(rest[1], 0)) : null;
			if (rest.Length == 2 && existing == null)
				return NotFound;
			if (q.Method == "DELETE" && existing != null)
			{
				a.Addresses.Remove(existing);
				return Answer(new { });
			}
			if (!post)
				return NotFound;
			var b = q.Body;
			var d = b.Get("address");
			var x = existing ?? new Address();
			// An update keeps what it leaves out (the app sends no street line for an address it loaded from here).
			string Keep(string sent, string stored) => string.IsNullOrEmpty(sent) ? stored : sent;
			double lat = d.Dbl("latitude") is double la && la != 0 ? la : x.Lat, lng = d.Dbl("longitude") is double lo && lo != 0 ? lo : x.Lng;
			var errors = new Dictionary<string, List<string>>();
			if (string.IsNullOrWhiteSpace(Keep(d.Str("address1"), x.Address1)))
				errors["form.address.address1"] = new List<string> { "Please enter a street address." };
			if (lat == 0 && lng == 0)
				errors["form.address"] = new List<string> { "We couldn't find this address on the map." };
			else if (s.ZoneAt(lat, lng) == null)
				errors["form.address"] = new List<string> { "We don't deliver to this address yet." };
			if (b.Str("phone") is string p && p.Length > 0 && Orders.Digits(p).Length != 10)
				errors["form.phone"] = new List<string> { "Please enter a valid 10-digit phone number." };
			if (errors.Count > 0)
				return Invalid(errors);
			x.Label = Keep(b.Str("label"), x.Label); x.Name = Keep(b.Str("name"), x.Name); x.Phone = Keep(b.Str("phone"), x.Phone);
			x.Choice = b.Int("choice", x.Choice); x.Notes = Keep(b.Str("notes"), x.Notes);
			x.Address1 = Keep(d.Str("address1"), x.Address1); x.Address2 = Keep(d.Str("address2"), x.Address2); x.CrossStreet = Keep(d.Str("crossStreet"), x.CrossStreet);
			x.City = Keep(d.Str("city"), x.City); x.State = Keep(d.Str("state"), x.State); x.ZipCode = Keep(d.Str("zipCode"), x.ZipCode);
			x.Lat = lat; x.Lng = lng; x.LastUsed = s.Now;
			if (existing == null)
			{
				x.Id = s.NextId();
				a.Addresses.Add(x);
			}
			return Answer(new { userAddress = AddressJson(x) });
		}

		// ---- Google geocoding and places -------------------------------------------------------

		static readonly HashSet<string> Filler = new HashSet<string> { "usa", "us", "united", "states" };

		static string[] Words(string text) => System.Text.RegularExpressions.Regex.Matches((text ?? "").ToLowerInvariant(), "[a-z0-9]+").Select(m => m.Value).Where(w => !Filler.Contains(w)).ToArray();

		static bool Matches(Place p, string query)
		{
			var words = Words(p.Formatted + " " + p.StateName);
			var asked = Words(query);
			return asked.Length > 0 && asked.All(w => words.Any(x => x.StartsWith(w)));
		}

		/// <summary>
		/// Every result is given location_type ROOFTOP and the country United States in this stub;
		/// Google sets location_type per result (ROOFTOP, RANGE_INTERPOLATED, GEOMETRIC_CENTER or
		/// APPROXIMATE) and names the country the place is actually in.
		/// </summary>
		static object PlaceJson(Place p) => new
		{
			place_id = p.Id, formatted_address = p.Formatted, types = p.Types ?? new List<string> { "street_address" },
			geometry = new { location = new { lat = p.Lat, lng = p.Lng }, location_type = "ROOFTOP" },
			address_components = new[]
			{
				(p.Number ?? p.Name, p.Number ?? p.Name, p.Number != null ? "street_number" : "point_of_interest"), (p.Street, p.Street, "route"),
				(p.City, p.City, "locality"), (p.StateName, p.State, "administrative_area_level_1"), ("United States", "US", "country"), (p.ZipCode, p.ZipCode, "postal_code"),
			}.Where(c => !string.IsNullOrEmpty(c.Item1)).Select(c => new { long_name = c.Item1, short_name = c.Item2, types = new[] { c.Item3 } }).ToArray()
		};

		static IResult Google(ServerState s, Req q)
		{
			// Any non-empty key is accepted in this stub, unlike the Google Maps web services,
			// which also answer REQUEST_DENIED when a key is present but not valid.
			if (string.IsNullOrEmpty(q.Q("key")))
				return Answer(new { status = "REQUEST_DENIED", error_message = "The provided API key is invalid.", results = new object[0] });
			var api = string.Join("/", q.Seg.SkipWhile(x => x != "api").Skip(1));
			var places = s.Seed.Places;
			switch (api)
			{
				case "geocode/json" when q.Q("latlng") is string latlng:
					var ll = latlng.Split(',').Select(Catalog.Num).ToArray();
					// Reverse geocoding here gives at most one seeded place: the nearest one
					// within 1 km that has no Types (a plain street address). Google usually
					// returns several results of different kinds for one point.
					var near = places.Where(p => p.Types == null && ll.Length == 2 && Geo.Km(ll[0], ll[1], p.Lat, p.Lng) <= 1).OrderBy(p => Geo.Km(ll[0], ll[1], p.Lat, p.Lng)).Take(1).ToList();
					return Answer(new { status = near.Count > 0 ? "OK" : "ZERO_RESULTS", results = near.Select(PlaceJson).ToList() });
				// Forward geocoding here keeps at most five seeded places whose address words
				// start with every word of the query. With neither address nor latlng this stub
				// answers ZERO_RESULTS, where Google answers INVALID_REQUEST.
				case "geocode/json":
					var found = places.Where(p => Matches(p, q.Q("address"))).Take(5).ToList();
					return Answer(new { status = found.Count > 0 ? "OK" : "ZERO_RESULTS", results = found.Select(PlaceJson).ToList() });
				case "place/autocomplete/json":
					var input = q.Q("input") ?? "";
					// In this stub the radius parameter is ignored, and location only sorts the
					// matches by distance. A missing input gives ZERO_RESULTS here, where Google
					// answers INVALID_REQUEST because input is required. matched_substrings always
					// marks the start of the description for the input's length, rather than where
					// the input actually matched as Google reports it.
					var center = (q.Q("location") ?? "").Split(',').Select(Catalog.Num).ToArray();
					var predictions = places.Where(p => Matches(p, input) && (q.Q("types") != "address" || p.Types == null))
						.OrderBy(p => center.Length == 2 ? Geo.Km(center[0], center[1], p.Lat, p.Lng) : 0).Take(5)
						.Select(p => new
						{
							description = p.Formatted, place_id = p.Id, id = p.Id, reference = p.Id, types = p.Types ?? new List<string> { "street_address", "geocode" },
							structured_formatting = new { main_text = p.Line1, secondary_text = $"{p.City}, {p.State}, USA" },
							terms = new[] { new { offset = 0, value = p.Line1 }, new { offset = p.Line1.Length + 2, value = p.City } },
							matched_substrings = new[] { new { offset = 0, length = Math.Min(input.Length, p.Formatted.Length) } }
						}).ToList();
					return Answer(new { status = predictions.Count > 0 ? "OK" : "ZERO_RESULTS", predictions });
				case "place/details/json":
					var place = places.FirstOrDefault(p => p.Id == q.Q("placeid"));
					return place == null ? Answer(new { status = "NOT_FOUND" }) : Answer(new { status = "OK", result = PlaceJson(place) });
			}
			return Answer(new { status = "INVALID_REQUEST", error_message = "Unknown API." }, 400);
		}

		// ---- Partner services -----------------------------------------------------------------

		static IResult PartnerConfig(ServerState s, Req q) =>
			s.Seed.Partner.ConfigClients.TryGetValue(q.Q("client_id") ?? "", out var config) ? Answer(config) : Error(401, "invalid_client", "Unknown client.");

		static IResult PartnerToken(ServerState s, Req q)
		{
			q.Form.TryGetValue("client_id", out var id);
			q.Form.TryGetValue("client_secret", out var secret);
			if (!q.Form.TryGetValue("grant_type", out var grant) || grant != "client_credentials" || !s.Seed.Partner.Clients.Any(c => c.Id == id && c.Secret == secret))
				return Error(401, "invalid_client", "The client credentials are invalid.");
			var token = ServerState.NewSecret();
			s.PartnerTokens[token] = s.Now.AddHours(1);
			return Answer(new { token = new { access_token = token, expires_in = 3600 } });
		}

		static IResult PartnerCoverage(ServerState s, Req q)
		{
			var token = q.Authorization.StartsWith("Bearer ") ? q.Authorization.Substring(7) : "";
			if (!s.PartnerTokens.TryGetValue(token, out var expires) || expires <= s.Now)
				return Error(401, "invalid_token", "The access token is invalid or has expired.");
			var near = s.Seed.Partner.Coverage.Where(c => Geo.Km(q.Lat, q.Lng, c.Lat, c.Lng) <= c.RadiusKm).ToList();
			return Answer(new { total = near.Count, results = near.Select(c => new { distance = Math.Round(Geo.Miles(q.Lat, q.Lng, c.Lat, c.Lng), 2), location = new { name = c.Name } }).ToList() });
		}
	}
}
