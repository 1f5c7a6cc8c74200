/*
 * Live-tracking shapes read from JSON. Tracker holds stage, step, send and delivery times, map
 * permission and destination coordinates. Driver holds identity, position, image, connection state
 * and waypoints. Order reads Tracker's DeliveryTime, Step and AllowShowMap for its time and map
 * getters. The two coordinate classes hold plain doubles but use different JSON keys.
 */
using System;
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class Tracker
    {
        [JsonProperty("driver")]
        public Driver Driver { get; set; }

        [JsonProperty("orderStage")]
        public OrderStageData OrderStage { get; set; }

        [JsonProperty("sendTime")]
        public DateTime SendTime { get; set; }
        [JsonProperty("deliveryTime")]
        public DateTime DeliveryTime { get; set; }

        [JsonProperty("allowShowMap")]
        public bool AllowShowMap { get; set; }

        /// <summary>
        /// Compared as a raw int by Order.CanShowMap, where only the value 5 enables the map.
        /// </summary>
        [JsonProperty("currentStep")]
        public int Step { get; set; }

        [JsonProperty("isFoodPreparationDelayed")]
        public bool IsFoodPreparationDelayed { get; set; }

        [JsonProperty("deliveryAddress")]
        public DeliveryCoordinates DeliveryCoordinates { get; set; }

        [JsonProperty("timeExpectedUtc")]
        public DateTimeOffset TimeExpectedUtc { get; set; }

        [JsonProperty("timeToSendToLocationUtc")]
        public DateTimeOffset TimeToSendToLocationUtc { get; set; }

        public override string ToString()
        {
            // Both OrderStage and Driver are dereferenced without checks, so either being null
            // makes this throw.
            return $"Stage:{OrderStage.Id}, Step:{Step}, Arrived:{Driver.Arrived}";
        }
    }

    public class Driver
    {
        [JsonProperty("arrived")]
        public bool Arrived { get; set; }

        [JsonProperty("image")]
        [JsonConverter(typeof(InvalidStringConverter))]
        public string Image { get; set; }

        [JsonIgnore]
        public string ImageUrl
        {
            // A null Image, or one containing waitrapp under case-sensitive matching, is returned
            // as is, so null stays null. Any other value goes through
            // ImageResourceHelper.GenerateUrl with ImageSize.Direct.
            get
            {
                if (Image?.Contains("waitrapp") ?? true)
                {
                    return Image;
                }
                return ImageResourceHelper.GenerateUrl(Image, ImageSize.Direct);
            }
        }

        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// GetDriverName in Order prefers this over Name whenever it is not null.
        /// </summary>
        [JsonProperty("shortName")]
        public string ShortName { get; set; }

        [JsonProperty("latitude")]
        public double Latitude { get; set; }
        [JsonProperty("longitude")]
        public double Longitude { get; set; }
        [JsonProperty("disconnected")]
        public bool Disconnected { get; set; }

        /// <summary>
        /// Declared as an interface type, which Newtonsoft.Json fills with a concrete list when
        /// reading.
        /// </summary>
        [JsonProperty("waypoints")]
        public System.Collections.Generic.IEnumerable<WayPoint> WayPoints { get; set; }

        public override string ToString()
        {
            return $"Name: {Name}, Arrived:{Arrived}";
        }
    }

    public class DeliveryCoordinates
    {
        [JsonProperty("latitude")]
        public double Latitude { get; set; }

        [JsonProperty("longitude")]
        public double Longitude { get; set; }
    }

    /// <summary>
    /// Uses the lat and lng keys, unlike the latitude and longitude keys of the other coordinate
    /// types.
    /// </summary>
    public class WayPoint
    {
        [JsonProperty("lat")]
        public double Latitude { get; set; }

        [JsonProperty("lng")]
        public double Longitude { get; set; }
    }
}
