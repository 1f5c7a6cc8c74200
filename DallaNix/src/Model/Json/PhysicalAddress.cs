/*
 * Street address with coordinates, used for an order's delivery address and a restaurant's
 * location. Each property is mapped to an explicit camelCase JSON key.
 */
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class PhysicalAddress
    {
        [JsonProperty("searchString")]
        public string SearchString { get; set; }
        [JsonProperty("address1")]
        public string Address1 { get; set; }
        [JsonProperty("address2")]
        public string Address2 { get; set; }
        [JsonProperty("crossStreet")]
        public string CrossStreet { get; set; }
        [JsonProperty("city")]
        public string City { get; set; }
        [JsonProperty("state")]
        public string State { get; set; }
        [JsonProperty("zipCode")]
        public string ZipCode { get; set; }
        /// <summary>
        /// Latitude and longitude are non-nullable doubles, so an absent key leaves 0 instead of
        /// null.
        /// </summary>
        [JsonProperty("latitude")]
        public double Latitude { get; set; }
        [JsonProperty("longitude")]
        public double Longitude { get; set; }
    }
}
