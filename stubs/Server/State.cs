// Stand-in for the app's backend data (stubs/Server): the seed read from seed.json and the state the
// requests build up in memory (accounts, tokens, addresses, cards, orders, the clock).
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace DallaNix.Server
{
	public class Seed
	{
		public int AccessTokenSeconds { get; set; } = 3600;
		public int RefreshTokenDays { get; set; } = 30;
		public List<Client> Clients { get; set; }
		public List<Cuisine> Cuisines { get; set; }
		public List<Zone> Zones { get; set; }
		public List<Promo> Promos { get; set; }
		public List<Restaurant> Restaurants { get; set; }
		public List<Place> Places { get; set; }
		public Partner Partner { get; set; }
		public Dictionary<string, MapApi> MapApis { get; set; }
	}

	public class Client { public string Id { get; set; } public string Secret { get; set; } }
	public class Cuisine { public int Id { get; set; } public string Name { get; set; } }
	public class MapApi { public string Endpoint { get; set; } public int Enabled { get; set; } }

	public class Zone
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public double Lat { get; set; }
		public double Lng { get; set; }
		public double RadiusKm { get; set; }
		public int TimezoneOffset { get; set; }
		public string Open { get; set; }
		public string Close { get; set; }
		public int SlotMinutes { get; set; } = 15;
		public int EtaBuffer { get; set; }
		public string Partner { get; set; }
		public string PartnerPromoCode { get; set; }
		public double DeliveryFee { get; set; }
		public double Minimum { get; set; }
		public double SmallOrderFee { get; set; }
		public double TaxRate { get; set; }
		public double FeeRate { get; set; }
		public double ServiceCharge { get; set; }
		public List<int> TipPercents { get; set; }
		public int DefaultTipPercent { get; set; }
		public int DelayMinutes { get; set; }
		public string DeliveryTermsText { get; set; }
		public List<string> Warnings { get; set; }
	}

	public class Promo
	{
		public string Code { get; set; }
		public string Type { get; set; }
		public double Amount { get; set; }
		public double Percent { get; set; }
		public double MinSubtotal { get; set; }
		public List<int> Zones { get; set; }
		public int LocationId { get; set; }
		public DateTimeOffset? ValidUntil { get; set; }
	}

	public class Restaurant
	{
		public int Id { get; set; }
		public string Slug { get; set; }
		public string Name { get; set; }
		public int Zone { get; set; }
		public List<int> Cuisines { get; set; }
		public bool IsEnabled { get; set; } = true;
		public double Lat { get; set; }
		public double Lng { get; set; }
		public string Address1 { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string ZipCode { get; set; }
		public int PriceLevel { get; set; }
		public double Rating { get; set; }
		public int Dietary { get; set; }
		public double DeliveryRadiusKm { get; set; }
		public int MinutesPrep { get; set; }
		public bool DoesDelivery { get; set; }
		public bool DoesPickup { get; set; }
		public bool SelfDelivery { get; set; }
		public double OrderMinimum { get; set; }
		public bool Preferred { get; set; }
		public DateTime AddedOn { get; set; }
		public int Popularity { get; set; }
		public string Image { get; set; }
		public bool SupportsInstructions { get; set; }
		/// <summary>Opening hours per weekday, Sunday first, local time; null = closed that day.</summary>
		public List<List<string>> Hours { get; set; }
		public List<Menu> Menus { get; set; }
	}

	public class Menu { public string Name { get; set; } public int Priority { get; set; } public List<Section> Sections { get; set; } }
	public class Section { public string Name { get; set; } public int Priority { get; set; } public string Description { get; set; } public List<MenuItem> Items { get; set; } }

	public class MenuItem
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public double Price { get; set; }
		public bool IsLiquor { get; set; }
		public bool IsEnabled { get; set; } = true;
		public List<ItemOption> Options { get; set; } = new List<ItemOption>();
	}

	public class ItemOption
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Type { get; set; }
		public int MinSelects { get; set; }
		public int MaxSelects { get; set; }
		public List<OptionValue> Values { get; set; } = new List<OptionValue>();
	}

	public class OptionValue
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public double Price { get; set; }
		public bool IsDefault { get; set; }
		public List<ItemOption> ChildOptions { get; set; } = new List<ItemOption>();
	}

	public class Place
	{
		public string Id { get; set; }
		public string Number { get; set; }
		public string Street { get; set; }
		public string Name { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string StateName { get; set; }
		public string ZipCode { get; set; }
		public double Lat { get; set; }
		public double Lng { get; set; }
		public List<string> Types { get; set; }
		public string Line1 => Name ?? $"{Number} {Street}";
		public string Formatted => $"{Line1}, {City}, {State} {ZipCode}, USA";
	}

	public class Partner
	{
		public Dictionary<string, Dictionary<string, string>> ConfigClients { get; set; }
		public List<Client> Clients { get; set; }
		public List<Coverage> Coverage { get; set; }
	}

	public class Coverage { public string Name { get; set; } public double Lat { get; set; } public double Lng { get; set; } public double RadiusKm { get; set; } }

	public class Account
	{
		public int Id;
		public string Email;
		public string Name;
		public string Phone;
		public string PasswordSalt;
		public string PasswordHash;
		public double Credit;
		public List<Address> Addresses = new List<Address>();
		public List<Card> Cards = new List<Card>();
	}

	public class Address
	{
		public int Id;
		public string Label, Name, Phone, Notes, Address1, Address2, CrossStreet, City, State, ZipCode;
		public int Choice;
		public double Lat, Lng;
		public DateTimeOffset LastUsed;
	}

	public class Card
	{
		public int Id;
		public string Type, ExpMonth, ExpYear, Bin, LastFour, ZipCode;
		public bool IsDefault;
	}

	public class Token { public string Value; public int AccountId; public DateTimeOffset Expires; }

	public class ResetRequest { public string Email; public string Token; public DateTimeOffset Requested; }

	/// <summary>The server's whole state. Every handler runs under the lock of this object.</summary>
	public class ServerState
	{
		public Seed Seed;
		public TimeSpan ClockOffset = TimeSpan.Zero;
		public DateTimeOffset Now => DateTimeOffset.UtcNow + ClockOffset;
		public readonly List<Account> Accounts = new List<Account>();
		public readonly Dictionary<string, Token> AccessTokens = new Dictionary<string, Token>();
		public readonly Dictionary<string, Token> RefreshTokens = new Dictionary<string, Token>();
		public readonly Dictionary<string, DateTimeOffset> PartnerTokens = new Dictionary<string, DateTimeOffset>();
		public readonly List<ResetRequest> ResetRequests = new List<ResetRequest>();
		public readonly List<PlacedOrder> Orders = new List<PlacedOrder>();
		public readonly List<(int MenuItemId, string IssueType, string Comment)> MenuIssues = new List<(int, string, string)>();
		int _nextId = 1000;

		public static ServerState Load(string seedPath)
		{
			var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip };
			return new ServerState { Seed = JsonSerializer.Deserialize<Seed>(File.ReadAllText(seedPath), options) };
		}

		public int NextId() => ++_nextId;

		public Restaurant Restaurant(int id) => Seed.Restaurants.FirstOrDefault(r => r.Id == id && r.IsEnabled);
		public Zone Zone(int id) => Seed.Zones.FirstOrDefault(z => z.Id == id);
		public Zone ZoneAt(double lat, double lng) => Seed.Zones.Where(z => Geo.Km(lat, lng, z.Lat, z.Lng) <= z.RadiusKm)
			.OrderBy(z => Geo.Km(lat, lng, z.Lat, z.Lng)).FirstOrDefault();

		public static string NewSecret(int bytes = 20) => Convert.ToHexString(RandomNumberGenerator.GetBytes(bytes)).ToLowerInvariant();

		public static string HashPassword(string password, string salt) =>
			Convert.ToBase64String(Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(password), Convert.FromBase64String(salt), 10000, HashAlgorithmName.SHA256, 32));

		public Account CreateAccount(string email, string name, string phone, string password)
		{
			var salt = Convert.ToBase64String(RandomNumberGenerator.GetBytes(16));
			var account = new Account { Id = NextId(), Email = email, Name = name, Phone = phone, PasswordSalt = salt, PasswordHash = HashPassword(password, salt) };
			Accounts.Add(account);
			return account;
		}

		public Account FindAccount(string email) => Accounts.FirstOrDefault(a => string.Equals(a.Email, email?.Trim(), StringComparison.OrdinalIgnoreCase));

		public bool CheckPassword(Account account, string password) =>
			CryptographicOperations.FixedTimeEquals(Convert.FromBase64String(HashPassword(password ?? "", account.PasswordSalt)), Convert.FromBase64String(account.PasswordHash));

		public (Token Access, Token Refresh) IssueTokens(Account account)
		{
			var access = new Token { Value = NewSecret(), AccountId = account.Id, Expires = Now.AddSeconds(Seed.AccessTokenSeconds) };
			var refresh = new Token { Value = NewSecret(), AccountId = account.Id, Expires = Now.AddDays(Seed.RefreshTokenDays) };
			AccessTokens[access.Value] = access;
			RefreshTokens[refresh.Value] = refresh;
			return (access, refresh);
		}

		public Account AccountForAccessToken(string token)
		{
			if (token != null && AccessTokens.TryGetValue(token, out var t) && t.Expires > Now)
				return Accounts.FirstOrDefault(a => a.Id == t.AccountId);
			return null;
		}
	}

	public static class Geo
	{
		public static double Km(double lat1, double lng1, double lat2, double lng2)
		{
			double R = 6371.0, dLat = Rad(lat2 - lat1), dLng = Rad(lng2 - lng1);
			double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(Rad(lat1)) * Math.Cos(Rad(lat2)) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
			return 2 * R * Math.Asin(Math.Min(1, Math.Sqrt(a)));
		}

		public static double Miles(double lat1, double lng1, double lat2, double lng2) => Km(lat1, lng1, lat2, lng2) / 1.609344;

		static double Rad(double d) => d * Math.PI / 180;
	}
}
