/*
 * Configuration payload of the signed-in user and their orders, mapping camel-case JSON keys onto
 * Pascal-case properties. CreditCard pairs a saved card with a newly entered one for choosing a
 * payment.
 */
using System;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class ConfigRootObject : BaseErrorClass
    {
		[JsonProperty("user")]
		public User User { get; set; }
		[JsonProperty("orders")]
		public Order[] Orders { get; set; }
    }

    public class User
    {
		[JsonProperty("id")]
		public int Id { get; set; }
		[JsonProperty("email")]
		public string Email { get; set; }
		[JsonProperty("name")]
		public string Name { get; set; }
		[JsonProperty("phone")]
		public string Phone { get; set; }
		/// <summary>
		/// The JSON creditCards array lands in SavedCardPopup.
		/// </summary>
		[JsonProperty("creditCards")]
		public BSCreditCard[] SavedCardPopup { get; set; }
		[JsonProperty("userAddress")]
		public DeliveryInfo[] DeliveryInfos { get; set; }
    }

    /// <summary>
    /// The naming strategy derives each JSON key from the property name, so LastFour reads
    /// "lastFour", except FirstSix, which is mapped to "bin".
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(Newtonsoft.Json.Serialization.CamelCaseNamingStrategy))]
    public class BSCreditCard
    {
        public string Type { get; set; }
        public int Id { get; set; }
        public bool IsDefault { get; set; }
        public string ExpMonth { get; set; }
        public string ExpYear { get; set; }
        [JsonProperty("bin")]
        public string FirstSix { get; set; }
        public string LastFour { get; set; }
		[JsonIgnore]
		public bool IsSelected { get; set; }
		/// <summary>
		/// Display-only masks that are not serialized: LastFour "1234" gives "•••• •••• •••• 1234"
		/// here and "•••• 1234" below.
		/// </summary>
		[JsonIgnore]
		public string ObscuredCardNumber => "•••• •••• •••• " + LastFour;
		[JsonIgnore]
		public string ObscuredCardNumberShort => "•••• " + LastFour;
	}

	public class CreditCard
	{
		public BSCreditCard SavedCreditCard { get; set; }
		public NewCreditCard CreditCardNew { get; set; }
		/// <summary>
		/// True whenever a saved card is set, even if CreditCardNew is also filled.
		/// </summary>
		public bool IsSavedCard => SavedCreditCard != null;
	}
}
