using System.Collections.Generic;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    /// <summary>
    /// Delivery dates for a location, keyed by a parsable date with a display label. A partner
    /// zone is flagged with the promo code that goes with it.
    /// </summary>
    public class ZoneAvailableDatesRootObject : BaseErrorClass
    {
        public Dictionary<string, string> dates { get; set; }
        public bool isDeliveryDudesZone { get; set; }
        public bool isJalvirenZone { get; set; }
        public string promoCode { get; set; }
    }

    /// <summary>
    /// Time slots per date key: time key to time text or "ASAP".
    /// </summary>
    public class ZoneAvailableTimesRootObject : BaseErrorClass
    {
        public Dictionary<string, Dictionary<string, string>> times { get; set; }
    }

    public class ZoneLegalTermsRootObject : BaseErrorClass
    {
        [JsonProperty("zone")]
        public ZoneLegalTerms Zone { get; set; }
    }

    public class ZoneWarningsRootObject : BaseErrorClass
    {
        [JsonProperty("warnings")]
        public List<string> Warnings { get; set; }
    }
}
