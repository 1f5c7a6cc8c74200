/*
 * Tracks location permission and device position and runs address lookups. CurrentPermissionStatus
 * is the shared state: RefreshPermissionStatusAsync reads the status from the system, and
 * EnsurePermissionStatusAsync also prompts the user in a way that depends on the platform. Each
 * real change publishes a PermissionChangedMessage. ManageGeolocator creates or drops the
 * geolocator to match the status, and GetCurrentPositionAsync reads a position only when
 * permission is Granted. Address searches and reverse lookups go through MapService and publish
 * their results as messages instead of returning them. The static helpers compare coordinates
 * against distance thresholds in kilometres.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Grace.DependencyInjection.Attributes;
using Xamarin.Essentials;
using Plugin.Permissions.Abstractions;
using System.Threading.Tasks;
using DallaNix.Messages;
using DallaNix.Model.Json;
using Newtonsoft.Json;
using Plugin.Permissions;

namespace DallaNix
{
    internal class LocationService : ILocationService
    {
        /// <summary>
        /// Created lazily by ManageGeolocator when permission is Granted; dropped when a definite
        /// non-granted status arrives.
        /// </summary>
        IGeolocator _geolocator;
        PermissionStatus _permissionStatus;
        DeliveryInfo _mostRecentCurrentLocation = null; // We cache the most recently determined current location.

        /// <summary>
        /// Only refreshes the permission status; ConfigureAwait(true) resumes on the captured
        /// context.
        /// </summary>
        public async Task Start(bool reloadDetected)
        {
            await RefreshPermissionStatusAsync().ConfigureAwait(true);
        }

        public async Task<LocationResult> GetCurrentPositionAsync()
        {
            // Starts as Unknown but is always set to Available or Unavailable before it is
            // returned.
            LocationResult result = new LocationResult(LocationResultStatus.Unknown);
            if (CurrentPermissionStatus == PermissionStatus.Granted)
            {
                // Needed because RefreshPermissionStatusAsync can set Granted without ever
                // creating the geolocator.
                ManageGeolocator(PermissionStatus.Granted);
                Xamarin.Essentials.Location currentLocation = null;
                try
                {
                    currentLocation = await _geolocator.GetPositionAsync(500);
                }
                catch (Xamarin.Essentials.FeatureNotSupportedException)
                {
                    // Mock locations are not enabled and the program attempted to use them.
                }
                catch (Xamarin.Essentials.FeatureNotEnabledException)
                {
                    // Location services are not enbaled and the program attempted to use them.
                }
                catch (Exception ex)
                {
                    // Any other failure is tracked with the call site. In every catch path
                    // currentLocation stays null, so the result becomes Unavailable.
                    BSClient.Instance.DeviceService.TrackException(ex, new Dictionary<string, string> { { "callsite", nameof(GetCurrentPositionAsync) } });
                }

                if (currentLocation != null)
                {
                    // Only latitude and longitude are copied into a new Location; other fields of
                    // the reading are dropped.
                    result.CurrentCoordinate = new Xamarin.Essentials.Location(currentLocation.Latitude, currentLocation.Longitude);
                    result.LocationResultStatus = LocationResultStatus.Available;
                }
                else
                {
                    result.LocationResultStatus = LocationResultStatus.Unavailable;
                }
            }
            else
            {
                DebugEx.Assert(false); // This can happen if permissions were somehow lost after it was checked, e.g. by going into the phone's system settings and switching it.
                result.LocationResultStatus = LocationResultStatus.Unavailable;
            }

            // Kept for later readers; RefreshPermissionStatusAsync resets it to Unknown whenever
            // permission is not Granted.
            LastLocationResultStatus = result.LocationResultStatus;

            return result;
        }

        public LocationResultStatus LastLocationResultStatus { get; private set; }

        /// <summary>
        /// On iOS this depends on the cached status. On Android it reads a stored flag that
        /// EnsurePermissionStatusAsync updates after each request. On any other platform it asserts
        /// and returns false.
        /// </summary>
        public bool CanAskForPermission()
        {
            if(DeviceInfo.Platform == DevicePlatform.iOS)
            {
                return (CurrentPermissionStatus != PermissionStatus.Disabled &&
                        CurrentPermissionStatus != PermissionStatus.Restricted);
            }
            else if(DeviceInfo.Platform == DevicePlatform.Android)
            {
                return BSClient.Instance.DataService.CanRequestLocationPermissionAndroid;
            }
            DebugEx.Assert(false);
            return false;
        }

        public bool ShouldShowPrePermission()
        {
            // Three gates in sequence: the permission is not deferred, asking is allowed, and the
            // platform status check passes. For example, on Android with status Denied and the
            // flag set, this gives true; on iOS with Denied it gives false, because only Unknown
            // passes there.
            bool shouldShowPrePermission = !BSClient.Instance.DataService.DeferredLocationPermission.IsPermissionDeferred();
            if (shouldShowPrePermission)
            {
                shouldShowPrePermission = CanAskForPermission();
            }
            if (shouldShowPrePermission)
            {
                if(DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    shouldShowPrePermission = CurrentPermissionStatus == PermissionStatus.Unknown;
                }
                else if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    shouldShowPrePermission = CurrentPermissionStatus != PermissionStatus.Granted;
                }
            }
            return shouldShowPrePermission;
        }

        public PermissionStatus CurrentPermissionStatus
        {
            get
            {
                return _permissionStatus;
            }
            set
            {
                // Publishes only on a real change, so repeated refreshes that return the same
                // status stay silent.
                if (_permissionStatus != value)
                {
                    _permissionStatus = value;
                    PermissionChangedMessage.Publish(Permission.LocationWhenInUse, value);
                }
            }
        }

        public async Task RefreshPermissionStatusAsync()
        {
            // If geolocation is off on the device, the status becomes Disabled without asking the
            // permissions plugin.
            if (BSClient.Instance.DeviceService.IsGeolocationEnabled())
            {
                CurrentPermissionStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.LocationWhenInUse);
            }
            else
            {
                CurrentPermissionStatus = PermissionStatus.Disabled;
            }
            // Clear the last location result status if the permission isn't enabled, because the permission may be stale then.
            // Future refreshes will set it back to a more accurate value sometime later.
            if(CurrentPermissionStatus != PermissionStatus.Granted)
            {
                LastLocationResultStatus = LocationResultStatus.Unknown;
            }
        }

        public async Task EnsurePermissionStatusAsync()
        {
            // Must run on the main thread; this is asserted in debug builds.
            DebugEx.AssertIsMainThread();

            try
            {
                await RefreshPermissionStatusAsync();
                // Works on a local copy; CurrentPermissionStatus is assigned once at the end, so
                // at most one change message goes out with the final value.
                PermissionStatus permStatus = CurrentPermissionStatus;

                if(DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    if (permStatus != PermissionStatus.Granted && // Permission already given, no need to re-prompt
                        permStatus != PermissionStatus.Denied)   // iOS can't recover from this case.
                    {
                        // "This is not currently working in the newest versions of iOS and will return Unknown instead of awaiting a user decision." - per the permissions plugin documentation in Dec 2019
                        // Workaround until this is resolved is to not await this call, call RefreshPermissionStatusAsync directly in a loop until status is not unknown.
                        if (DeviceInfo.Version.Major >= 14)
                        {
                            _ = CrossPermissions.Current.RequestPermissionsAsync(Permission.LocationWhenInUse); // The returned task will not return a result until permissions are closed.
#pragma warning disable CA2016 // Forward the 'CancellationToken' parameter to methods that take one - we want to keep spinning until permissions have been changed.
                            // Polls every 100 ms and has no time limit: the loop ends only when
                            // the check returns something other than Unknown.
                            do
                            {
                                await Task.Delay(100); // Let RequestPermissionsAsync have long enough to present the user with its options.
                                permStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.LocationWhenInUse);
                            } while (permStatus == PermissionStatus.Unknown);
#pragma warning restore CA2016
                        }
                        else
                        {
                            // On iOS before 14 the request is awaited; if the result lacks the
                            // key, permStatus keeps the refreshed value.
                            var result = await CrossPermissions.Current.RequestPermissionsAsync(Permission.LocationWhenInUse);
                            if (result.ContainsKey(Permission.LocationWhenInUse)) {
                                permStatus = result[Permission.LocationWhenInUse];
                            }
                        }
                    }
                }
                else if(DeviceInfo.Platform == DevicePlatform.Android)
                {
                    // Android prompts only when permission is not yet Granted and the stored flag
                    // still allows asking.
                    if (permStatus != PermissionStatus.Granted && CanAskForPermission())
                    {
                        Dictionary<Permission, PermissionStatus> permissions = await CrossPermissions.Current.RequestPermissionsAsync(Permission.LocationWhenInUse);
                        if (permissions.ContainsKey(Permission.LocationWhenInUse))
                        {
                            permStatus = permissions[Permission.LocationWhenInUse];
                            if (permStatus == PermissionStatus.Denied)
                            {
                                // Defer asking for the permission again in the next version, or with the pre-permission dialog.
                                BSClient.Instance.DataService.DeferredLocationPermission.DeferPermission();
                            }
                            // The rationale answer becomes the new Android flag, which
                            // CanAskForPermission reads next time.
                            BSClient.Instance.DataService.CanRequestLocationPermissionAndroid = await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.LocationWhenInUse);
                        }
                    }
                }

                // The geolocator is brought in line with the final status before the status is
                // published.
                ManageGeolocator(permStatus);
                CurrentPermissionStatus = permStatus;
            }
            catch(Exception ex)
            {
                // On failure the status keeps whatever the refresh set, and the geolocator is left
                // as it was.
                BSClient.Instance.DeviceService.TrackException(ex, new Dictionary<string, string> { { "callsite", nameof(EnsurePermissionStatusAsync) } });
            }
        }


        /// <summary>
        /// Returns nothing; it publishes the first reverse-geocoding result as a BSAddress, or null
        /// with the error description when the call fails or finds no result.
        /// </summary>
        public async Task GetCurrentAddressAsync(Xamarin.Essentials.Location coordinate)
        {
            var result = await BSClient.Instance.MapService.GetAddressFromLatLong(coordinate.Latitude, coordinate.Longitude);
            if (result.IsSuccess && result.results.Length > 0)
            {
                // Currently, we're just reverse geosearching to find an address. Returned results do not include apartment number, but this value will be inferred from a list of user addresses matched with address string.
                AddressFoundMessage.Publish(result.results[0].ToBSAddress(), null);
            }
            else
            {
                AddressFoundMessage.Publish(null, result.error_description);
            }
        }

        /// <summary>
        /// Saved addresses that contain the search text come first, followed by remote suggestions.
        /// The remote query runs only when the text reaches the minimum length. Everything is
        /// published together with the caller's sequenceNumber.
        /// </summary>
        public async Task SearchForMatchingAddressesAsync(string searchString, Guid sessionToken, Xamarin.Essentials.Location searchCenter, int searchRadius, int sequenceNumber, bool restrictToAddress)
        {
            // Stays true when no remote query is made, for example for a search string shorter
            // than the minimum.
            bool IsGoogle = true;
            // Combine together results from different sources we'd like to use.
            List<AutoCompleteSuggestion> mergedResults = new List<AutoCompleteSuggestion>();

            // Saved addresses are searched only for an authenticated user.
            if (BSClient.Instance.AuthService.IsAuthenticated)
            {
                var savedInfos = await BSClient.Instance.UserService.GetUserDeliveryInfosAsync();
                if (savedInfos != null)
                {
                    IEnumerable<DeliveryInfo> results = null;
                    // Case-insensitive substring match on the formatted first and second address
                    // lines.
                    results = savedInfos.Where(address => address.FormattedAddressLines1and2.Contains(searchString, StringComparison.OrdinalIgnoreCase));
                    mergedResults.AddRange(results.Select(a => new AutoCompleteSuggestion(a)));
                }
            }

            if (searchString.Length >= BSClientConstants.AddressSearchStringMinLength)
            {
                var result = await BSClient.Instance.MapService.GetAddressSuggestions(searchString, sessionToken, searchCenter, searchRadius, restrictToAddress);
                IsGoogle = result.IsGoogle;
                if (result.IsSuccess)
                {
                    var guesses = result.predictions;
                    if (IsGoogle && restrictToAddress && guesses != null)
                    {
                        // When IsGoogle is set and restrictToAddress is true, keeps only
                        // predictions typed "street_address" or "premise".
                        guesses = guesses.Where(p => p.types.Contains("street_address") || p.types.Contains("premise")).ToArray();
                    }
                    if (guesses != null)
                    {
                        mergedResults.AddRange(guesses.Select(p => new AutoCompleteSuggestion(p)));
                    }
                }
                else
                {
                    // The error is logged as an event, and any matching saved addresses are still
                    // published.
                    BSClient.Instance.DeviceService.TrackEvent("Address Search Error", new Dictionary<string, string> { { "searchString", searchString }, { "error", result.error_description } });
                }
            }
            AddressesFoundMessage.Publish(searchString, new SequencedResult<IList<AutoCompleteSuggestion>>(sequenceNumber, mergedResults), IsGoogle);
        }

        public async Task<AppLocationAvailability> TrySetLocationCandidate(DeliveryInfo locationInfo)
        {
            // ConfigureAwait(false) means the continuation need not run on the caller's context.
            return await BSClient.Instance.CatalogService.TrySetDeliveryInfoCandidate(locationInfo).ConfigureAwait(false);
        }

        public async Task<AppLocationAvailability> TrySetMostRecentlyUsedAddress()
        {
            IEnumerable<DeliveryInfo> addresses = await BSClient.Instance.UserService.GetUserDeliveryInfosAsync().ConfigureAwait(false);
            // Uses the first saved address as the most recently used one. A null list gives
            // None.
            if (addresses != null && addresses.Any())
            {
                // An empty list also gives None.
                return await TrySetLocationCandidate(addresses.First()).ConfigureAwait(false);
            }
            return AppLocationAvailability.None;
        }

        public DeliveryInfo GetMostRecentCurrentLocation()
        {
            return _mostRecentCurrentLocation;
        }

        public void SetMostRecentCurrentLocation(DeliveryInfo locationInfo)
        {
            // Stores a clone, so later changes to the passed object do not change the cached
            // value; a null argument throws here.
            _mostRecentCurrentLocation = locationInfo.Clone();
        }

        // Certain address-adjacent actions need to know that a certain address will result in lat+long coordinates before submitting it.
        // If those coordinates are missing, instead do a lookup to get them.
        public async Task<bool> EnsureCoordinatesAreValid(DeliveryInfo locationInfo)
        {
            // If the coordinates are already valid, no lookup is made.
            bool success = locationInfo.AreCoordinatesValid;
            if (!success)
            {
                Xamarin.Essentials.Location updatedCoordinates = await GetCoordinatesForLocation(locationInfo);
                if (updatedCoordinates != null)
                {
                    // Changes the caller's object in place.
                    locationInfo.SetCoordinates(updatedCoordinates.Latitude, updatedCoordinates.Longitude);
                    // We might have had some invalid coordinates, but for now we'll only check in testing.
                    DebugEx.Assert(locationInfo.AreCoordinatesValid);
                    success = true;
                }
            }
            // False only when the coordinates were invalid and the lookup found nothing.
            return success;
        }

        async Task<Xamarin.Essentials.Location> GetCoordinatesForLocation(DeliveryInfo locationInfo)
        {
            Xamarin.Essentials.Location coordinates = null;

            // Geocodes FormattedAddress and uses only the first match.
            var result = await BSClient.Instance.MapService.GetLatLongFromAddress(locationInfo.FormattedAddress);
            if (result.IsSuccess && result.results.Any())
            {
                var resultAddress = result.results.First();
                DebugEx.Assert(resultAddress.geometry.location.lat != 0);
                DebugEx.Assert(resultAddress.geometry.location.lng != 0);
                coordinates = new Xamarin.Essentials.Location(resultAddress.geometry.location.lat, resultAddress.geometry.location.lng);  
            }
            else
            {
                // The failure is logged using FormattedAddressWithLine2 as well as the error, and
                // null is returned.
                BSClient.Instance.DeviceService.TrackEvent("Geocoordinate Lookup Failure", new Dictionary<string, string> { { "formatted_address", locationInfo.FormattedAddressWithLine2 }, { "error", result.error_description } });
            }
            return coordinates;
        }

        /// <summary>
        /// Granted creates the geolocator if it is missing, Unknown leaves it untouched, and any
        /// other status such as Denied or Disabled drops it.
        /// </summary>
        void ManageGeolocator(PermissionStatus status)
        {
            if (status == PermissionStatus.Granted)
            {
                if (_geolocator == null)
                {
                    _geolocator = IocContainer.GetContainer().Locate<IGeolocator>();
                }
            }
            else if (status != PermissionStatus.Unknown)
            {
                _geolocator = null;
            }
        }

        // NOTE: keep in sync with LocationTests version, because we can't reference tests from code.
        public static bool AreLikelySameAddress(DeliveryInfo deliveryInfo1, DeliveryInfo deliveryInfo2)
        {
            Xamarin.Essentials.Location coord1 = deliveryInfo1.Coordinates;
            Xamarin.Essentials.Location coord2 = deliveryInfo2.Coordinates;
            return (LocationExtensions.CalculateDistance(coord1, coord2, DistanceUnits.Kilometers) <= BSClientConstants.AddressIdenticalThresholdInKilometers) &&
                   (String.Compare(deliveryInfo1.FormattedAddressLines1and2, deliveryInfo2.FormattedAddressLines1and2, true) == 0);
        }

        public static bool AreWithinThreshold(Xamarin.Essentials.Location address1, Xamarin.Essentials.Location address2, double threshold)
        {
            // The threshold is inclusive, so a distance exactly equal to it counts as within.
            return LocationExtensions.CalculateDistance(address1, address2, DistanceUnits.Kilometers) <= threshold;
        }

        public static bool AreFarApart(BSAddress address1, BSAddress address2)
        {
            Xamarin.Essentials.Location coordinate1 = new Xamarin.Essentials.Location(address1.Latitude, address1.Longitude);
            Xamarin.Essentials.Location coordinate2 = new Xamarin.Essentials.Location(address2.Latitude, address2.Longitude);
            return AreFarApart(coordinate1, coordinate2);
        }

        public static bool AreFarApart(Xamarin.Essentials.Location address1, Xamarin.Essentials.Location address2)
        {
            // The exact complement of AreWithinThreshold, so a pair exactly at the threshold is
            // not far apart.
            return !AreWithinThreshold(address1, address2, BSClientConstants.FarApartThresholdInKilometers);
        }

        public static bool AreProximate(BSAddress address1, BSAddress address2)
        {
            // Builds Locations from the BSAddress latitude and longitude, then uses the Location
            // overload.
            Xamarin.Essentials.Location coordinate1 = new Xamarin.Essentials.Location(address1.Latitude, address1.Longitude);
            Xamarin.Essentials.Location coordinate2 = new Xamarin.Essentials.Location(address2.Latitude, address2.Longitude);
            return AreProximate(coordinate1, coordinate2);
        }

        public static bool AreProximate(Xamarin.Essentials.Location address1, Xamarin.Essentials.Location address2)
        {
            return AreWithinThreshold(address1, address2, BSClientConstants.AddressProximityThresholdInKilometers);
        }

        public static DeliveryInfo FindFirstProximateAddressInList(Xamarin.Essentials.Location coordinate, IEnumerable<DeliveryInfo> addressList)
        {
            // Returns the first proximate address in enumeration order, or null when the list is
            // null or nothing is in range.
            DeliveryInfo foundInfo = null;
            if (addressList != null)
            {
                foreach (DeliveryInfo curAddress in addressList)
                {
                    if (LocationService.AreProximate(coordinate, curAddress.Coordinates))
                    {
                        foundInfo = curAddress;
                        break;
                    }
                }
            }
            return foundInfo;        
        }
    }
}
