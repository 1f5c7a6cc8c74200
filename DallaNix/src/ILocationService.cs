/*
 * Location service contract covering permission status, using the PermissionStatus type from
 * Plugin.Permissions, current position, address lookup, address search and delivery location
 * candidates. GetCurrentAddressAsync and SearchForMatchingAddressesAsync return a plain Task, so
 * their results are not part of the return value. LastLocationResultStatus and the settable
 * CurrentPermissionStatus carry state between calls.
 */
using System.Threading.Tasks;
using DallaNix.Model.Json;
using Plugin.Permissions.Abstractions;
using Xamarin.Essentials;

namespace DallaNix
{
    public interface ILocationService
    {
        Task Start(bool reloadDetected);

        Task<LocationResult> GetCurrentPositionAsync();

        Task RefreshPermissionStatusAsync();

        Task EnsurePermissionStatusAsync();

        Task GetCurrentAddressAsync(Location coordinates);

        /// <summary>
        /// Each search passes a Guid session token, a center Location, an int radius, a
        /// caller-supplied sequence number and a restrictToAddress flag.
        /// </summary>
        Task SearchForMatchingAddressesAsync(string searchString, System.Guid sessionToken, Location searchCenter, int searchRadius, int sequenceNumber, bool restrictToAddress);

        LocationResultStatus LastLocationResultStatus { get; }

        PermissionStatus CurrentPermissionStatus { get; set; }

        bool CanAskForPermission();

        bool ShouldShowPrePermission();

        /// <summary>
        /// Both TrySet methods report an AppLocationAvailability rather than a bool.
        /// </summary>
        Task<AppLocationAvailability> TrySetLocationCandidate(DeliveryInfo locationInfo);

        Task<AppLocationAvailability> TrySetMostRecentlyUsedAddress();

        DeliveryInfo GetMostRecentCurrentLocation();

        void SetMostRecentCurrentLocation(DeliveryInfo locationInfo);

        Task<bool> EnsureCoordinatesAreValid(DeliveryInfo locationInfo);
    }
}
