/*
 * Presenter for a restaurant menu screen. After RegisterOwner attaches the view, it serves
 * restaurant details, cart totals, menus and their sections, and per-menu availability. Several
 * members take a menu index. Fetching the current menu can be requested if necessary and
 * cancelled.
 */
using System.Collections.Generic;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IRestaurantMenuPresenter : IPresenter
    {
        void RegisterOwner(IRestaurantMenuView view);

        RestaurantInfo GetRestaurant();

        /// <summary>
        /// Cart quantity comes back as an int and the subtotal as a float, both through out
        /// parameters.
        /// </summary>
        void GetCartInfo(out int quantity, out float subtotal);

        void GetCurrentRestaurantMenuIfNecessary();

        void CancelGetCurrentRestaurantMenu();

        /// <summary>
        /// Gives back both an hours display string and an availability flag for the menu at
        /// menuIndex.
        /// </summary>
        void CalculateMenuAvailability(int menuIndex, out string hoursDisplay, out bool isAvailable);

        string GetCurrentRestaurantName();

        string GetCurrentRestaurantCuisines();

        bool GetCurrentRestaurantAvailableToday();

        bool GetCurrentRestaurantIsNonPartner();

        int GetDefaultSelectedMenuIndex();

        void CheckForExpectedDateTimeChange();

        bool HasMultipleMenus();

        /// <summary>
        /// Sections and items share one list of object, so callers must check each element's type.
        /// </summary>
        IList<object> GetMenuSectionsAndItems(int menuIndex);

        bool IsRestaurantMenuOpen(int menuIndex);

        RestaurantMenuAvailabilityData[] GetRestaurantAvailabilities();

        MenuRootobject GetMenus();

        void UpdateCartFoodItemQuantitiesIfNecessary();
    }
}
