/*
 * Delivers a fully loaded FoodMenuItem or an error string. There is no Found helper, so
 * subscribers check FoodMenuItem and Error themselves.
 */
namespace DallaNix.Messages
{
    internal class FullFoodMenuItemMessage : BSMessage<FullFoodMenuItemMessage>
    {
        public static void Publish(Model.Json.FoodMenuItem foodMenuItem, string error = null)
        {
            Publish(new FullFoodMenuItemMessage
            {
                FoodMenuItem = foodMenuItem,
                Error = error,
            });
        }

        public Model.Json.FoodMenuItem FoodMenuItem { get; set; }
    }
}
