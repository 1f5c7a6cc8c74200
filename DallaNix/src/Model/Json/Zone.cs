/*
 * Zone data with the unlimited rate and maximum range mapped from prefixed JSON names.
 */
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class Zone
    {
        // Unlimited-specific
        [JsonProperty("unlimitedRate")]
        public double Rate { get; set; }
        [JsonProperty("unlimitedMaxRange")]
        public int MaxRange { get; set; }
    }
}
