/*
 * Single-restaurant response: identity, cuisines, address, zone, and whether delivery, pickup or
 * zone-only pickup apply, plus inherited error fields.
 */
namespace DallaNix.Model.Json
{
    public class RestaurantRootObject:BaseErrorClass
    {
		public int id { get; set; }
		public string slug { get; set; }
		public string name { get; set; }
		public string cuisines { get; set; }
		public PhysicalAddress physicalAddress { get; set; }
		public ZoneLegalTerms zone { get; set; }
		public bool DoesDelivery { get; set; }
		public bool DoesPickup { get; set; }
		public bool IsZonePickupOnly { get; set; }
    }
}
