/*
 * Most members forward the screen's requests to the shared BSClient.Instance services and report
 * back through the view held in _viewRef. Finding the current location takes two steps:
 * GetCurrentLocationAddressAsync asks for a position and starts the address lookup, and the
 * address then returns through OnAddressFound, which runs on the main thread. Permission state
 * reaches the view only through ShowPermissionStatus. That method is called after a background
 * refresh, after EnsureLocationPermissionAsync, or on a PermissionChangedMessage. CaptureState has
 * to run before RestoreToCapturedState; otherwise the captured candidate is null, so no address is
 * restored, and the captured order type holds its default value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DallaNix.Messages;
using DallaNix.Model.Json;
using Plugin.Permissions.Abstractions;

namespace DallaNix
{
    /// <summary>
    /// The delivery location screen's presenter: the device's location and its address, the saved and last
    /// searched addresses, the order type and the expected time, over the location, catalog, cart and user
    /// services.
    /// </summary>
    public class DeliveryLocationPresenter : BasePresenter, IDeliveryLocationPresenter
    {
        /// <summary>
        /// A weak reference, so the presenter does not keep the view alive. It stays null until
        /// RegisterOwner runs, and TryGetView reports "no view" both in that case and after the
        /// view has been collected.
        /// </summary>
        private WeakReference<IDeliveryLocationView> _viewRef;
        /// <summary>
        /// Snapshot taken through Clone() in CaptureState and compared against the live candidate
        /// in RestoreToCapturedState; null when there was no candidate at capture time.
        /// </summary>
        private DeliveryInfo _capturedCandidate;
        /// <summary>
        /// Order type read by CaptureState; it holds default(OrderType) until CaptureState runs.
        /// </summary>
        private OrderType _capturedOrderType;

        public void RegisterOwner(IDeliveryLocationView view)
        {
            _viewRef = new WeakReference<IDeliveryLocationView>(view);
        }

        /// <summary>
        /// These three properties read the catalog service on every access; the presenter keeps no
        /// copy of the expected date or time.
        /// </summary>
        public DateTime ExpectedDate => BSClient.Instance.CatalogService.DateExpectedValue;

        public DateTime ExpectedTime => BSClient.Instance.CatalogService.TimeExpectedValue;

        public bool IsExpectedDateTimeAsap => BSClient.Instance.CatalogService.IsExpectedDateTimeAsap;

        public OrderType GetOrderType()
        {
            return BSClient.Instance.CatalogService.OrderType;
        }

        public SetOrderTypeResult TrySetOrderType(OrderType orderType)
        {
            return BSClient.Instance.CatalogService.TrySetOrderType(orderType);
        }

        public void ResetCart()
        {
            BSClient.Instance.CartService.Reset();
        }

        public bool CanAskForLocationPermissionAsync()
        {
            return BSClient.Instance.LocationService.CanAskForPermission();
        }

        public void SetMostRecentCurrentLocation(DeliveryInfo locationInfo)
        {
            BSClient.Instance.LocationService.SetMostRecentCurrentLocation(locationInfo);
        }

        /// <summary>
        /// The address arrives as an AddressFoundMessage; without a fix the view is told why.
        /// </summary>
        public async Task GetCurrentLocationAddressAsync()
        {
            var result = await BSClient.Instance.LocationService.GetCurrentPositionAsync();
            // Any status other than Available skips the address lookup and goes straight to the
            // view with the matching text from GetLocationResultText.
            if (result.LocationResultStatus == LocationResultStatus.Available)
            {
                // The found or failed address reaches the view only through the
                // AddressFoundMessage handled in OnAddressFound, not through this await.
                await BSClient.Instance.LocationService.GetCurrentAddressAsync(result.CurrentCoordinate);
            }
            else if (TryGetView(out var view))
            {
                view.ShowCurrentLocationResult(GetLocationResultText(result.LocationResultStatus));
            }
        }

        public void CheckLocationPermission()
        {
            // The refresh runs off the caller's thread, so the view update is sent back to the
            // main thread because ShowPermissionStatus calls into the view.
            SafeTask.Run(async () =>
            {
                await BSClient.Instance.LocationService.RefreshPermissionStatusAsync().ConfigureAwait(false);
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(ShowPermissionStatus);
            }, nameof(CheckLocationPermission));
        }

        public void ClearLocationPermissionStatus()
        {
            BSClient.Instance.DataService.DeferredLocationPermission.EndPermissionDeferral();
        }

        public async Task EnsureLocationPermissionAsync()
        {
            await BSClient.Instance.LocationService.EnsurePermissionStatusAsync();
            // Unlike CheckLocationPermission, this does not dispatch to the main thread; the view
            // is updated on whatever context the await resumes on.
            ShowPermissionStatus();
        }

        public Task<AppLocationAvailability> TrySetLocationCandidate(DeliveryInfo locationInfo)
        {
            return BSClient.Instance.LocationService.TrySetLocationCandidate(locationInfo);
        }

        public Task<bool> IsAddressAvailableOnJalviren(DeliveryInfo locationInfo)
        {
            return BSClient.Instance.BSService.GetJalvirenServiceCoverageForAddress(locationInfo);
        }

        public BSAddress GetCurrentDeliveryAddress()
        {
            return BSClient.Instance.CatalogService.DeliveryInfoCandidate?.Address;
        }

        public async Task<DateTime[]> GetAvailableDatesAsync()
        {
            var dates = BSClient.Instance.CatalogService.GetAvailableDates();
            // An empty or missing cache triggers a single zone refresh followed by a second read.
            // If that read is still null, the caller gets an empty array, not null.
            if (dates == null || dates.Count == 0)
            {
                await BSClient.Instance.CatalogService.TryRefreshAvailableDates(DateTimeSource.Zone);
                dates = BSClient.Instance.CatalogService.GetAvailableDates();
            }
            return dates?.Values.ToArray() ?? new DateTime[0];
        }

        public async Task<DateTime[]> GetAvailableTimesForDate(DateTime date)
        {
            var times = await BSClient.Instance.CatalogService.GetAvailableTimesForDate(date);
            // A null reply from the catalog service becomes an empty array, so callers never need
            // a null check.
            return times?.Values.ToArray() ?? new DateTime[0];
        }

        public Task SetExpectedDateTimeToAsap()
        {
            return BSClient.Instance.CatalogService.SetExpectedDateTimeToAsap();
        }

        public Task SetExpectedDateTimeAsync(DateTime date, DateTime time)
        {
            return BSClient.Instance.CatalogService.SetExpectedDateTime(date, time);
        }

        public string GetExpectedDateTimeString()
        {
            // Shows the ASAP text when the catalog flag is set; otherwise the expected date and
            // time are formatted together.
            return IsExpectedDateTimeAsap ? Strings.DeliveryLocation_TimeAsap : Presenter.FormatDateForChoice(ExpectedDate, ExpectedTime);
        }

        public async Task ResolveSavedAndSearchedLocations()
        {
            // Starts as an empty array, so a signed-out user or a null reply from the user service
            // still leaves two slots to read.
            DeliveryInfo[] saved = new DeliveryInfo[0];
            if (BSClient.Instance.AuthService.IsAuthenticated)
            {
                saved = (await BSClient.Instance.UserService.GetUserDeliveryInfosAsync())?.ToArray() ?? saved;
            }
            if (TryGetView(out var view))
            {
                // ElementAtOrDefault gives null for missing slots; with one saved address A, the
                // view gets (A, null, last searched).
                view.ShowSavedAndSearchedLocations(saved.ElementAtOrDefault(0), saved.ElementAtOrDefault(1), BSClient.Instance.CatalogService.LastSearchedDeliveryInfo);
            }
        }

        public bool HasRestaurant()
        {
            return BSClient.Instance.CartService.HasRestaurant;
        }

        public bool HasCart()
        {
            return BSClient.Instance.CartService.Count > 0;
        }

        public void CaptureState()
        {
            // Only the candidate and the order type are captured; the expected date and time are
            // not part of the snapshot.
            _capturedCandidate = BSClient.Instance.CatalogService.DeliveryInfoCandidate?.Clone();
            _capturedOrderType = GetOrderType();
        }

        /// <summary>
        /// Puts back the order type and the delivery address held when CaptureState ran.
        /// </summary>
        public async Task RestoreToCapturedState()
        {
            // The order type is set back only if it differs, and the SetOrderTypeResult from that
            // attempt is not read here.
            if (GetOrderType() != _capturedOrderType)
            {
                TrySetOrderType(_capturedOrderType);
            }
            var candidate = BSClient.Instance.CatalogService.DeliveryInfoCandidate;
            // The address is put back only if one was captured and the live candidate is missing
            // or not likely the same. For example, captured home and current home means nothing
            // happens; captured home and current work means home is set again.
            if (_capturedCandidate != null && (candidate == null || !LocationService.AreLikelySameAddress(candidate, _capturedCandidate)))
            {
                await TrySetLocationCandidate(_capturedCandidate);
            }
        }

        public LocationResultStatus GetLastLocationResultStatus()
        {
            return BSClient.Instance.LocationService.LastLocationResultStatus;
        }

        public string GetLocationResultText(LocationResultStatus status)
        {
            // Only Available and Unavailable have their own text; every other status falls to the
            // unknown subtitle.
            switch (status)
            {
                case LocationResultStatus.Available:
                    return Strings.DeliveryLocation_PermissionAllowed;
                case LocationResultStatus.Unavailable:
                    return Strings.DeliveryLocation_UnavailableSubtitle;
                default:
                    return Strings.DeliveryLocation_UnknownSubtitle;
            }
        }

        internal override IList<WeakSubscription> GetSubscriptions()
        {
            // Both handlers are subscribed on the main thread, so they call the view directly
            // without dispatching.
            return new List<WeakSubscription>
            {
                BSMessage<AddressFoundMessage>.SubscribeOnMainThread(this, OnAddressFound),
                BSMessage<PermissionChangedMessage>.SubscribeOnMainThread(this, OnPermissionChanged),
            };
        }

        private void OnAddressFound(AddressFoundMessage message)
        {
            // With no live view nothing happens, and that includes not recording the found
            // location as the most recent one.
            if (TryGetView(out var view))
            {
                if (message.Found)
                {
                    var info = message.Address.ToDeliveryInfo();
                    SetMostRecentCurrentLocation(info);
                    view.SetCurrentLocation(info);
                }
                else
                {
                    // The message's own error is preferred; the generic unavailable text is used
                    // only when the error is null.
                    view.ShowCurrentLocationResult(message.Error ?? Strings.DeliveryLocation_LocationUnavailable);
                }
            }
        }

        private void OnPermissionChanged(PermissionChangedMessage message)
        {
            // Messages about any other permission are ignored.
            if (message.Permission == Permission.LocationWhenInUse)
            {
                ShowPermissionStatus();
            }
        }

        /// <summary>
        /// Shows exactly one of the four permission states.
        /// </summary>
        private void ShowPermissionStatus()
        {
            if (!TryGetView(out var view))
            {
                return;
            }
            // Denied and Restricted share the disallowed view, and any status not listed here
            // shows as unknown.
            switch (BSClient.Instance.LocationService.CurrentPermissionStatus)
            {
                case PermissionStatus.Granted:
                    view.ShowAllowedLocationPermission();
                    break;
                case PermissionStatus.Disabled:
                    view.ShowDisabledLocationPermission();
                    break;
                case PermissionStatus.Denied:
                case PermissionStatus.Restricted:
                    view.ShowDisallowedLocationPermission();
                    break;
                default:
                    view.ShowUnknownLocationPermission();
                    break;
            }
        }

        private bool TryGetView(out IDeliveryLocationView view)
        {
            // Set to null first so the out parameter is assigned even when _viewRef was never set.
            view = null;
            return _viewRef != null && _viewRef.TryGetTarget(out view);
        }
    }
}
