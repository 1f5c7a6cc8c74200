/*
 * A response pairing a menu item with a menu, read from the JSON keys menuItem and menu.
 */
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class FoodMenuItemResponse : BaseErrorClass
    {
        [JsonProperty("menuItem")]
        public FoodMenuItem foodMenuItem;

        [JsonProperty("menu")]
        public MenuType menuType;
    }
}
