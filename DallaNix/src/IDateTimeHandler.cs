/*
 * Shared contract for expected-time and opening-hours queries, inherited by both ICartService and
 * ICatalogService.
 */
using System;

namespace DallaNix
{
    public interface IDateTimeHandler
    {
        DateTime DateTimeEstimated { get; }
        int MinutesToCompleteOrder { get; }
        bool IsExpectedDateTimeAsap { get; }
        DateTime DateExpectedValue { get; }
        DateTime TimeExpectedValue { get; }
        RestaurantInfo CurrentRestaurant { get; }

        int CurrentRestaurantId { get; }

        string GetMenuHours(Model.Json.MenuType menu);

        bool IsRestaurantOpen(Model.Json.MenuRootobject menus);

        bool IsMenuOpen(Model.Json.MenuType menu, bool isRestaurantAvailableToday);

        /// <summary>
        /// This overload takes raw availabilities plus an integer time zone offset instead of a
        /// MenuType.
        /// </summary>
        bool IsMenuOpen(Model.Json.Availability[] availabilities, int timeZoneOffset, bool isRestaurantAvailableToday);

        DateTime GetExpectedDateTime();

    }
}
