using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// The restaurant the app is working with, whichever reply it came from (search entry, order,
    /// deep link). DoesDelivery, DoesPickup and physicalAddress are filled in again when its menu
    /// loads.
    /// </summary>
    public class RestaurantInfo
    {
        public int id { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
        public string cuisines { get; set; }
        public PhysicalAddress physicalAddress { get; set; }
        public int ZoneId { get; set; }
        public bool IsZonePickupOnly { get; set; }
        public bool DoesDelivery { get; set; }
        public bool DoesPickup { get; set; }
        public string RestaurantChain { get; set; }
        public string RestaurantDeepLink { get; set; }
        public string CoverImage { get; set; }

        /// <summary>
        /// A zone that only allows pickup rules out delivery even where the restaurant delivers.
        /// </summary>
        public bool IsOrderTypeSupported(OrderType orderType)
        {
            switch (orderType)
            {
                case OrderType.Delivery:
                    return DoesDelivery && !IsZonePickupOnly;
                case OrderType.Pickup:
                    return DoesPickup;
                default:
                    return false;
            }
        }
    }
}
