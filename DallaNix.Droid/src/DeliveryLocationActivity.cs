/*
 * Drives the delivery-address screen. On load it binds its text views, registers with the
 * presenter and captures the presenter's state. Each resume subscribes to service messages,
 * refreshes the time line and checks the location permission. It then acts on an address the
 * search screen wrote back, or asks the presenter for the saved and searched addresses. The
 * presenter calls back into the view methods to fill the current-location line and three address
 * rows, and every tap on an address ends in PickAsync, which routes by the address's availability.
 * Leaving by back restores the captured state.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using DallaNix.Model.Json;
using Java.Interop;

namespace DallaNix.Droid
{
    /// <summary>
    /// Where and when: the user picks the delivery address by the phone's location, a saved or the last
    /// searched address or a search, and reaches the address book. A deliverable address goes on to the hub (the root
    /// here); a partner's zone to its redirect screen.
    /// </summary>
    [Activity(Label = "DeliveryLocationActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class DeliveryLocationActivity : ActionBarActivity, IDeliveryLocationView
    {
        /// <summary>
        /// Created with the activity but only given this view as owner in LoadHostedView, which
        /// must run before any other presenter call here.
        /// </summary>
        private readonly IDeliveryLocationPresenter _presenter = new DeliveryLocationPresenter();
        private TextView _currentLocationSubtitle;
        private TextView _savedAddress1;
        private TextView _savedAddress2;
        private TextView _searchedAddress;
        private TextView _time;
        /// <summary>
        /// The address found from the phone's location; once set, the current-location row picks it
        /// on tap, and permission callbacks show it instead of a status text.
        /// </summary>
        private DeliveryInfo _currentLocation;
        /// <summary>
        /// Addresses in row order (saved 1, saved 2, last searched), so each click handler picks by
        /// a fixed index; any entry may be null, which PickAsync ignores. It starts as three nulls,
        /// so taps before the presenter reports do nothing.
        /// </summary>
        private DeliveryInfo[] _shownAddresses = new DeliveryInfo[3];
        /// <summary>
        /// The result object handed to the search screen, which writes the chosen address into it;
        /// OnResume reads it after the search closes.
        /// </summary>
        private DeliveryLocationResult _searchResult;
        /// <summary>
        /// Keeps a second location lookup from starting while one is pending; the presenter's
        /// result or address callback clears it.
        /// </summary>
        private bool _locating;

        public static Intent CreateIntent(Context context) {
            return new Intent(context, typeof(DeliveryLocationActivity));
        }

        protected override void LoadHostedView() {
            SetTitle(Strings.DeliveryLocation_Title);
            var view = new BaseView(this);
            LayoutInflater.Inflate(Resource.Layout.delivery_location, view, true);
            _currentLocationSubtitle = view.FindViewById<TextView>(Resource.Id.delivery_location_current_location_subtitle);
            _savedAddress1 = view.FindViewById<TextView>(Resource.Id.delivery_location_saved_address_1);
            _savedAddress2 = view.FindViewById<TextView>(Resource.Id.delivery_location_saved_address_2);
            _searchedAddress = view.FindViewById<TextView>(Resource.Id.delivery_location_searched_address);
            _time = view.FindViewById<TextView>(Resource.Id.delivery_location_time);
            HostedView = view;
            _presenter.RegisterOwner(this);
            // The captured state is what NavigateBack restores when the user leaves without a
            // choice; PickAsync captures again after a deliverable pick.
            _presenter.CaptureState();
        }

        protected override async void OnResume() {
            base.OnResume();
            _presenter.SubscribeToServiceMessages();
            _time.Text = Strings.DeliveryLocation_TimeTitle + ": " + _presenter.GetExpectedDateTimeString();
            _presenter.CheckLocationPermission();

            // The field is cleared before acting, so a returned choice is picked once and a later
            // resume reloads the rows instead.
            var picked = _searchResult?.SelectedLocation;
            _searchResult = null;
            if (picked != null) {
                await PickAsync(picked);
                // Reloading the rows is skipped because the pick either navigates away or shows an
                // alert.
                return;
            }
            await _presenter.ResolveSavedAndSearchedLocations();
        }

        protected override void OnPause() {
            base.OnPause();
            _presenter.UnsubscribeFromServiceMessages();
        }

        public override async Task NavigateBack() {
            // Leaving without a choice keeps the address and order type held before.
            await _presenter.RestoreToCapturedState();
            await base.NavigateBack();
        }

        #region IDeliveryLocationView

        /// <summary>
        /// Ends a lookup without an address: the presenter's text replaces the subtitle, and the
        /// cleared flag lets a later permission callback start a new lookup.
        /// </summary>
        public void ShowCurrentLocationResult(string resultText) {
            _locating = false;
            _currentLocationSubtitle.Text = resultText;
        }

        public void SetCurrentLocation(DeliveryInfo address, bool isRounded = false) {
            _locating = false;
            _currentLocation = address;
            _currentLocationSubtitle.Text = address.FormattedAddressWithLine2;
        }

        public void ShowUnknownLocationPermission() {
            _currentLocationSubtitle.Text = Strings.DeliveryLocation_PermissionRequired;
        }

        /// <summary>
        /// With an address already known it just shows it again; otherwise it shows the allowed
        /// text and starts one lookup unless one is running.
        /// </summary>
        public async void ShowAllowedLocationPermission() {
            if (_currentLocation != null) {
                _currentLocationSubtitle.Text = _currentLocation.FormattedAddressWithLine2;
                return;
            }
            _currentLocationSubtitle.Text = Strings.DeliveryLocation_PermissionAllowed;
            if (!_locating) {
                _locating = true;
                await _presenter.GetCurrentLocationAddressAsync();
            }
        }

        public void ShowDisallowedLocationPermission() {
            _currentLocationSubtitle.Text = Strings.DeliveryLocation_PermissionDenied;
        }

        public void ShowDisabledLocationPermission() {
            _currentLocationSubtitle.Text = Strings.DeliveryLocation_PermissionDisabled;
        }

        public void ShowSavedAndSearchedLocations(DeliveryInfo savedLocation1, DeliveryInfo savedLocation2, DeliveryInfo searchedLocation) {
            // Replacing the whole array keeps each index matched to the row the user sees,
            // including rows hidden for null addresses.
            _shownAddresses = new[] { savedLocation1, savedLocation2, searchedLocation };
            ShowAddress(_savedAddress1, Strings.DeliveryLocation_AddressChoiceSavedTitle, savedLocation1);
            ShowAddress(_savedAddress2, Strings.DeliveryLocation_AddressChoiceSavedTitle, savedLocation2);
            ShowAddress(_searchedAddress, Strings.DeliveryLocation_AddressChoiceSearchedTitle, searchedLocation);
        }

        #endregion

        #region Actions

        [Export("OnCurrentLocationClicked")]
        public async void OnCurrentLocationClicked(View view) {
            if (_currentLocation != null) {
                await PickAsync(_currentLocation);
            }
            else if (_presenter.CanAskForLocationPermissionAsync()) {
                _presenter.ClearLocationPermissionStatus();
                await _presenter.EnsureLocationPermissionAsync();
            }
        }

        [Export("OnSearchEntryClicked")]
        public void OnSearchEntryClicked(View view) {
            // A fresh result for each search, so a choice from an earlier search is not reused;
            // OnResume reads SelectedLocation when this screen comes back.
            _searchResult = new DeliveryLocationResult(DeliveryLocationResultType.Search);
            NavigateTo(DeliveryLocationSearchActivity.CreateIntent(this, null, _searchResult), GetNavigationInfoWithNoTransitions());
        }

        [Export("OnSavedAddress1Clicked")]
        public async void OnSavedAddress1Clicked(View view) {
            await PickAsync(_shownAddresses[0]);
        }

        [Export("OnSavedAddress2Clicked")]
        public async void OnSavedAddress2Clicked(View view) {
            await PickAsync(_shownAddresses[1]);
        }

        [Export("OnSearchedAddressClicked")]
        public async void OnSearchedAddressClicked(View view) {
            await PickAsync(_shownAddresses[2]);
        }

        #endregion

        private static void ShowAddress(TextView view, string title, DeliveryInfo address) {
            // A null address hides the row and blanks its text; otherwise the title and the
            // formatted address sit on two lines.
            view.SetHidden(address == null);
            view.Text = address == null ? "" : title + "\n" + address.FormattedAddressWithLine2;
        }

        /// <summary>
        /// Makes the address the delivery candidate when it is deliverable; a partner's zone goes to its
        /// redirect screen, as does an address the partner covers, and any other address is refused with a notice.
        /// </summary>
        private async Task PickAsync(DeliveryInfo address) {
            // Null comes from an empty row slot or an unchosen result; nothing happens.
            if (address == null) {
                return;
            }
            ShowWaitingIndicator();
            // The waiting indicator covers only the presenter's check; it is hidden before any
            // navigation or alert.
            var availability = await _presenter.TrySetLocationCandidate(address);
            await HideWaitingIndicator();
            switch (availability) {
                case AppLocationAvailability.DallaNix:
                    // Capturing again makes the picked address the state a later back from this
                    // screen restores.
                    _presenter.CaptureState();
                    NavigateBackToRoot();
                    break;
                case AppLocationAvailability.Jalviren:
                    NavigateTo(JalvirenMarketRedirectActivity.CreateIntent(this, address));
                    break;
                case AppLocationAvailability.SelsaVel:
                    NavigateTo(SelsaVelMarketRedirectActivity.CreateIntent(this, address));
                    break;
                default:
                    // An address outside every zone still goes to the first partner's redirect
                    // screen when that partner covers it; only otherwise does the out-of-range
                    // alert show.
                    if (await _presenter.IsAddressAvailableOnJalviren(address)) {
                        NavigateTo(JalvirenMarketRedirectActivity.CreateIntent(this, address));
                        break;
                    }
                    ShowAlertPopup(this, Strings.LocationOutOfRange_Title, Strings.LocationOutOfRange_Description,
                        Strings.LocationOutOfRange_CloseButtonTitle, null, null);
                    break;
            }
        }
    }
}
