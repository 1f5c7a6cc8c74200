/*
 * Models a restaurant menu response: restaurant details and service flags, its menus, images, zone
 * and config. Each menu holds availability windows, a timezone offset and sections of food menu
 * items.
 */
namespace DallaNix.Model.Json
{
    public class MenuRootobject : BaseErrorClass
    {
        public int id { get; set; }
        public string slug { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string orderEmail { get; set; }
        public bool doesDelivery { get; set; }
        public bool doesPickup { get; set; }
        public bool doesLiquor { get; set; }
        public bool doesSelfDelivery { get; set; }
        public bool doesDallaNixDelivery { get; set; }

        /// <summary>
        /// Whether this restaurant is available, in relation to the current time
        /// </summary>
        public bool isAvailable { get; set; }

        public PhysicaladdressMenu physicalAddress { get; set; }
        public Menu[] menus { get; set; }
        public ImageMenu[] images { get; set; }
        public Zone zone { get; set; }
        public bool supportsRestaurantInstructions { get; set; }
        public bool oloEnabled { get; set; }
        public bool isNonPartner { get; set; }
        public OloConfig[] oloConfig { get; set; }
    }

    /// <summary>
    /// Holds delivery terms text for a zone and whether the zone is pickup only.
    /// </summary>
    public class ZoneLegalTerms
    {
        public int id { get; set; }
        public string deliveryTermsText { get; set; }
        public bool isPickupOnly { get; set; }
    }

    public class Menu
    {
        /// <summary>
        /// The menu data itself, with priority below giving its display order.
        /// </summary>
        public MenuType menu { get; set; }

        /// <summary>
        /// The order in which to display menu - 0 - n
        /// </summary>
        public int priority { get; set; }
    }

    public class MenuType
    {
        public Availability[] availabilities { get; set; }

        public int timezoneOffset { get; set; }
        public string name { get; set; }
        public MenuSectionJS[] menuSections { get; set; }
    }

    /// <summary>
    /// One availability window for a day of the week. It holds start and end times as strings, the
    /// same window as UTC and local DateTime values, and end-time tomorrow flags for each form.
    /// </summary>
    public class Availability
    {
        public int dayOfWeek { get; set; }
        public string startTime { get; set; }
        public string endTime { get; set; }
        public string hoursDisplay { get; set; }
        public bool isEndTimeTomorrow { get; set; }

        public bool isAvailable { get; set; }
        public System.DateTime startTimeUtc { get; set; }

        public System.DateTime endTimeUtc { get; set; }

        public System.DateTime startTimelocal { get; set; }

        public System.DateTime endTimeLocal { get; set; }
        public bool isEndTimeTomorrowLocal { get; set; }

        public bool isEndTimeTomorrowUtc { get; set; }
    }

    /// <summary>
    /// A named menu section with a priority and its food menu items.
    /// </summary>
    public class MenuSectionJS
    {
        public string name { get; set; }
        public int priority { get; set; }
        public FoodMenuItem[] menuItems { get; set; }
        public string description { get; set; }
    }
}
