using DallaNix.Model.Json;
using System;
using System.Threading.Tasks;

namespace DallaNix
{
    /// <summary>
    /// Presenter for choosing the delivery address, order type and expected time.
    /// </summary>
    public interface IDeliveryLocationPresenter : IPresenter
    {
        /// <summary>
        /// Reflect the expected date and time currently held by the catalog.
        /// </summary>
        DateTime ExpectedDate { get; }

        DateTime ExpectedTime { get; }

        OrderType GetOrderType();

        SetOrderTypeResult TrySetOrderType(OrderType orderType);

        void ResetCart();

        /// <summary>
        /// Despite its name, this is synchronous and returns a bool.
        /// </summary>
        bool CanAskForLocationPermissionAsync();

        void SetMostRecentCurrentLocation(DeliveryInfo locationInfo);

        Task GetCurrentLocationAddressAsync();

        void CheckLocationPermission();

        void ClearLocationPermissionStatus();

        /// <summary>
        /// Ensures that we have the correct location permission.
        /// We will not check or request permission if not first checked by user.
        /// </summary>
        Task EnsureLocationPermissionAsync();

        void RegisterOwner(IDeliveryLocationView view);

        /// <summary>
        /// Sets the candidate address only if it is deliverable; the result explains availability.
        /// </summary>
        Task<AppLocationAvailability> TrySetLocationCandidate(DeliveryInfo locationInfo);

        /// <summary>
        /// Checks if the specified address is within the zone whitelisted by JalviRen. Ignores
        /// Uber availability, since we want to treat those addresses as non-deliverable.
        /// </summary>
        /// <param name="locationInfo"></param>
        /// <returns></returns>
        Task<bool> IsAddressAvailableOnJalviren(DeliveryInfo locationInfo);

        BSAddress GetCurrentDeliveryAddress();

        /// <summary>
        /// Dates and times are returned as arrays ready for pickers.
        /// </summary>
        Task<DateTime[]> GetAvailableDatesAsync();

        Task<DateTime[]> GetAvailableTimesForDate(DateTime date);

        bool IsExpectedDateTimeAsap { get; }

        Task SetExpectedDateTimeToAsap();

        Task SetExpectedDateTimeAsync(DateTime date, DateTime time);

        /// <summary>
        /// Display text for the chosen time, or an as-soon-as-possible label.
        /// </summary>
        string GetExpectedDateTimeString();

        /// <summary>
        /// Loads the two saved addresses and the last searched address for
        /// ShowSavedAndSearchedLocations.
        /// </summary>
        Task ResolveSavedAndSearchedLocations();

        /// <summary>
        /// Checks if cart has a restaurant.
        /// </summary>
        /// <returns></returns>
        bool HasRestaurant();

        /// <summary>
        /// Checks if cart has items.
        /// </summary>
        /// <returns></returns>
        bool HasCart();

        /// <summary>
        /// Snapshots the current state; RestoreToCapturedState puts it back, for example when the
        /// user cancels.
        /// </summary>
        void CaptureState();

        Task RestoreToCapturedState();

        LocationResultStatus GetLastLocationResultStatus();

        /// <summary>
        /// Maps a status from GetLastLocationResultStatus to text for ShowCurrentLocationResult.
        /// </summary>
        string GetLocationResultText(LocationResultStatus status);
    }
}
