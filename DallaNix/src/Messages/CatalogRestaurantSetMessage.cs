/*
 * Carries the RestaurantInfo that was set on the catalog; Restaurant has a private setter, so only
 * Publish assigns it.
 */
namespace DallaNix.Messages
{
    internal class CatalogRestaurantSetMessage : BSMessage<CatalogRestaurantSetMessage>
    {
        public static void Publish(RestaurantInfo restaurant)
        {
            Publish(new CatalogRestaurantSetMessage
            {
                Restaurant = restaurant
            });
        }

        public RestaurantInfo Restaurant { get; private set; }
    }
}
