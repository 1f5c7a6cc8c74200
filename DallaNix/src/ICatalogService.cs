using DallaNix.Model.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DallaNix
{
    /// <summary>
    /// A catalog service for loading relatively static data for the client application.
    /// </summary>
    public interface ICatalogService : IDateTimeHandler
    {
        /// <summary>
        /// Reflects the order type used for searches; TrySetOrderType changes it and reports the
        /// outcome.
        /// </summary>
        OrderType OrderType { get; }

        /// <summary>
        /// The delivery address under evaluation, set only after a successful
        /// TrySetDeliveryInfoCandidate.
        /// </summary>
        DeliveryInfo DeliveryInfoCandidate { get; }

        /// <summary>
        /// Stores the most recent delivery info that was searched for and found as valid from here to be directed to cart page.
        /// This is used to set the search address search field on a refreshed landing page.
        /// This is NOT the active delivery address which must be set in cart.
        /// There could also be persisted subsequent delivery info on the cart service by the time the second attempt
        /// attempt to load cart is loaded. Those values are only used as defaults.
        /// </summary>
        DeliveryInfo LastSearchedDeliveryInfo { get; set; }

        bool HasRestaurant { get; }

        string RestaurantName { get; }

        /// <summary>
        /// Error text from the last attempt to load a full food menu item.
        /// </summary>
        string CurrentItemError { get; }

        /// <summary>
        /// Promo codes held by the catalog for the two named services.
        /// </summary>
        string SelsaVelPromoCode { get; }

        string JalvirenPromoCode { get; }

        /// <summary>
        /// Initialises the catalog; reloadDetected signals an app reload so saved state can be
        /// restored.
        /// </summary>
        void Start(bool reloadDetected);

        /// <summary>
        /// Starts a search for a batch of restaurants.
        /// </summary>
        /// <param name="parameters">The search parameters.</param>
        IRestaurantSearchProgress StartRestaurantSearch(IRestaurantSearchParameters parameters);

        /// <summary>
        /// Called to set the restaurant associated with this service.
        /// </summary>
        /// <returns>The restaurant task.</returns>
        /// <param name="restaurant">The restaurant.</param>
        Task SetRestaurant(RestaurantInfo restaurant);

        /// <summary>
        /// Will load the fully populated food menus for the selected restaurant.
        /// </summary>
        Task LoadSelectedRestaurantMenu();

        /// <summary>
        /// Cancel an ongoing LoadSelectedRestaurantMenu operation
        /// </summary>
        void CancelLoadSelectedRestaurantMenu();

        /// <summary>
        /// Loads the full food menu item.
        /// </summary>
        /// <returns>The full food menu item.</returns>
        /// <param name="partialFoodMenuItem">The partial food menu item to load the rest of.</param>
        Task LoadFullFoodMenuItem(FoodMenuItem partialFoodMenuItem);

        /// <summary>
        /// Attempts to set the delivery info candidate; if successfull returns true
        /// checks if location is within delivery zone
        /// </summary>
        /// <returns>null means request fail; True = on Jalviren, False = on DD, true/false = in delivery zone</returns>
        Task<AppLocationAvailability> TrySetDeliveryInfoCandidate(DeliveryInfo deliveryInfoCandidate);

        /// <summary>
        /// Checks if the location given is within in an appropriately valid delivery zone.
        /// </summary>
        /// <returns>The location in deliverable zone.</returns>
        /// <param name="location">Location currently being searched.</param>
        Task<AppLocationAvailability> IsLocationInDeliverableZone(DeliveryInfo location);

        /// <summary>
        /// Returns any zone warnings for the location as display strings; an empty list means none.
        /// </summary>
        Task<List<string>> GetDeliveryLocationWarnings(DeliveryInfo location);

        /// <summary>
        /// Clears catalog state such as the selected restaurant and the candidate address.
        /// </summary>
        void Reset();

        /// <summary>
        /// Used to return all the available dates for the currently selected restaurant.
        /// System only allows searches for open restaurants, therefore a restaurant must be selected for this function to return results.
        /// </summary>
        Dictionary<string, DateTime> GetAvailableDates();

        /// <summary>
        /// Gets all available times for the specified date.
        /// </summary>
        /// <param name="date">The date to find available times for.</param>
        /// <returns>List of available times for the given date at the selected restaurant.</returns>
        Task<Dictionary<string, DateTime>> GetAvailableTimesForDate(DateTime date);

        /// <summary>
        /// Switches the expected time back to as-soon-as-possible; the date/time overload sets a
        /// scheduled time instead.
        /// </summary>
        Task SetExpectedDateTimeToAsap();

        Task SetExpectedDateTime(DateTime date, DateTime time);

        /// <summary>
        /// Checks if we need new available options, and time steps for currently selected restaurant and setting.
        /// Usually called when a new restaurant is selected or when location changes.
        /// </summary>
        /// <param name="source">No source</param>
        /// <returns>true if data was refreshed, false if no updates were necessary. Exceptions
        /// will be thrown if for some reason communications with the server could not continue.</returns>
        Task<AppLocationAvailability> TryRefreshAvailableDates(DateTimeSource source);

        /// <summary>
        /// Returns a result instead of throwing, because a change of order type can be refused.
        /// </summary>
        SetOrderTypeResult TrySetOrderType(OrderType orderType);

        /// <summary>
        /// Restores a saved date and time from their stored string keys.
        /// </summary>
        void SetPersistedDateTime(string dateKey, string timeKey);

        /// <summary>
        /// Fills the catalog with test values instead of server data.
        /// </summary>
        void LoadMockValues();

        /// <summary>
        /// Cached search category candidates let GetSearchCategoryCandidates avoid a server
        /// request.
        /// </summary>
        void UpdateSearchCategoryCandidatesCache(SearchCategoryCandidates candidates);

        Task<SearchCategoryCandidates> GetSearchCategoryCandidates();

        /// <summary>
        /// Recent searches are kept as a serialised string in IDataService.RecentSearches.
        /// </summary>
        void AddToRecentSearches(string query);

        List<string> GetRecentSearches();

        void ClearRecentSearches();
    }
}
