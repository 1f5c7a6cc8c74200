/*
 * Restaurant summary read from an order's location key. Explicit attributes map camelCase JSON
 * keys to PascalCase properties, and ImageUrl supplies a bundled logo path when no image is set.
 */
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class OrderRestaurant
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("slug")]
        public string Slug { get; set; }
        [JsonProperty("zone")]
        public ZoneLegalTerms Zone { get; set; }
        [JsonProperty("doesSelfDelivery")]
        public bool DoesSelfDelivery { get; set; }
        [JsonProperty("physicalAddress")]
        public PhysicalAddress PhysicalAddress { get; set; }
        /// <summary>
        /// The cuisine text arrives as one string, not a list.
        /// </summary>
        [JsonProperty("cuisineText")]
        public string Cuisines { get; set; }
        [JsonProperty("image")]
        public string Image { get; set; }

        [JsonProperty("doesPickup")]
        public bool DoesPickup { get; set; }

        [JsonProperty("doesDelivery")]
        public bool DoesDelivery { get; set; }

        [JsonIgnore]
        public string ImageUrl
        {
            get
            {
                // A null, empty or whitespace-only Image falls back to the relative logo path. Any
                // other value is returned unchanged.
                if (string.IsNullOrWhiteSpace(Image))
                {
                    return "images/dallanix-logo.png";
                }
                return Image;
            }
        }

        public override string ToString()
        {
            return $"{Id}. {Name}";
        }
    }
}
