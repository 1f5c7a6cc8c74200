/*
 * Declares enums for list sorting, image sizes, order tabs and screen names. ImageSize values
 * equal their named sizes except Direct, which is zero, and ScreenName members carry display text
 * in Description attributes.
 */
namespace DallaNix
{
    public enum SortOrder
    {
        Unknown,
        BestMatch,
        Newest,
        Popular,
        Distance
    }

    public enum ImageSize
    {
        Size640 = 640,
        ImageTile = 400,
        LogoTile = 55,
        Direct = 0
    }

    public enum OrderTabName
    {
        None,
        PastOrders,
        UpcomingOrders
    }

    public enum ScreenName
    {
        [System.ComponentModel.Description("Welcome")]
        Welcome,
        [System.ComponentModel.Description("Restaurant Suggestions")]
        RestaurantSuggestions,
        [System.ComponentModel.Description("Order Tracker")]
        OrderTracker
    }
}
