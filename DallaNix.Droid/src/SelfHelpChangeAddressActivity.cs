/*
 * Lets the user move a placed order to another delivery address. CreateIntent parks the order in a
 * static field, and LoadHostedView takes that order and clears the field, so each launch needs its
 * own CreateIntent call. Without an order the screen goes straight back and no presenter is made.
 * On each resume the presenter reloads the addresses in range and hands them to ShowDeliveryInfos,
 * unless the search screen came back with a pick; a pick goes straight to the details screen. The
 * presenter's answer to the change lands in ShowAddressChanged or ShowAddressChangeError.
 */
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
    /// Changes the delivery address of a placed order: the user picks one of the saved addresses the order can
    /// reach, or searches one, and completes its details on the next screen.
    /// </summary>
    [Activity(Label = "SelfHelpChangeAddressActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class SelfHelpChangeAddressActivity : ActionBarActivity, ISelfHelpChangeAddressView
    {
        /// <summary>
        /// The order is handed over here rather than in the intent; LoadHostedView takes it.
        /// </summary>
        private static Order s_intentOrder;

        private Order _order;
        private SelfHelpChangeAddressPresenter _presenter;
        private LinearLayout _list;
        /// <summary>
        /// Result object handed to the search screen. OnResume reads its SelectedLocation when this
        /// screen shows again; null means no search is pending.
        /// </summary>
        private DeliveryLocationResult _searchResult;

        public static Intent CreateIntent(Context context, Order order) {
            s_intentOrder = order;
            return new Intent(context, typeof(SelfHelpChangeAddressActivity));
        }

        protected override NavigationTransitionInfo GetBackwardNavigationTransitions() {
            return GetBackwardNavigationHorizontalTransitions();
        }

        protected override void LoadHostedView() {
            _order = s_intentOrder;
            // Cleared so that a later launch that skips CreateIntent finds no order, rather than
            // the previous one.
            s_intentOrder = null;
            SetTitle("Change Address");
            var view = new BaseView(this);
            LayoutInflater.Inflate(Resource.Layout.self_help_change_address, view, true);
            _list = view.FindViewById<LinearLayout>(Resource.Id.self_help_change_address_list);
            HostedView = view;
            // Checked only after HostedView is set, so the screen has a view while it navigates
            // back.
            if (_order == null) {
                NavigateBack();
                return;
            }
            _presenter = new SelfHelpChangeAddressPresenter(_order.Id);
            _presenter.RegisterOwner(this);
        }

        protected override async void OnResume() {
            base.OnResume();
            // No presenter means LoadHostedView found no order and the screen is already leaving,
            // so there is nothing to load.
            if (_presenter == null) {
                return;
            }
            // A search that ended with a pick takes priority over reloading the list. The result
            // is dropped right after, so returning from the details screen reloads the list
            // instead of reopening the details.
            var searched = _searchResult?.SelectedLocation;
            if (searched != null) {
                OpenDetails(searched, _searchResult);
                _searchResult = null;
                return;
            }
            // Also forgets a search the user left without picking anything.
            _searchResult = null;
            await _presenter.LoadAddressBookInRange();
        }

        [Export("OnSearchEntryClicked")]
        public void OnSearchEntryClicked(View view) {
            // A fresh result for each search, so a pick from an earlier search never carries over.
            _searchResult = new DeliveryLocationResult(DeliveryLocationResultType.UserSubmit);
            NavigateTo(SelfHelpChangeAddressSearchActivity.CreateIntent(this, null, _searchResult, _order),
                GetForwardNavigationHorizontalTransitions());
        }

        #region ISelfHelpChangeAddressView

        public void ShowDeliveryInfos(DeliveryInfo[] deliveryInfos) {
            // The list is rebuilt from scratch on every load, so rows do not pile up across
            // resumes.
            _list.RemoveAllViews();
            foreach (var deliveryInfo in deliveryInfos) {
                var row = new TextView(this) { Id = Resource.Id.self_help_change_address_row, Text = deliveryInfo.FormattedAddressWithLine2 };
                // Each handler captures its own deliveryInfo and builds a result already holding
                // it. The details screen therefore receives the same shape of data as after a
                // search.
                row.Click += (sender, e) => OpenDetails(deliveryInfo,
                    new DeliveryLocationResult(DeliveryLocationResultType.UserSubmit) { SelectedLocation = deliveryInfo });
                _list.AddView(row);
            }
        }

        public async Task ShowAddressChanged(DeliveryInfo deliveryInfo) {
            await HideWaitingIndicator();
            // The tracker shows the new address without fetching the order again.
            _order.deliveryAddress = deliveryInfo.ToPhysicalAddress(OrderType.Delivery);
            // Clears the stack down to the root and opens the tracker for the updated order, so
            // Back does not return to the address screens.
            NavigateBackToRootAndTo(OrderTrackerActivity.CreateIntent(this, _order));
        }

        public async Task ShowAddressChangeError(DeliveryInfo deliveryInfo, string details) {
            await HideWaitingIndicator();
            ShowAlertPopup(this, "Cannot Change Address", details, "OK", null, null);
        }

        #endregion

        /// <summary>
        /// The address's details (second line, notes) are completed before the order moves there.
        /// </summary>
        private void OpenDetails(DeliveryInfo deliveryInfo, DeliveryLocationResult locationResult) {
            // Gives the details screen the order and the location result it needs to finish the
            // change, together with this screen's type and the AddressDetails state.
            NavigateTo(SelfHelpChangeAddressDetailsActivity.CreateIntent(this, typeof(SelfHelpChangeAddressActivity), deliveryInfo,
                NavigationState.AddressDetails, _order, locationResult), GetForwardNavigationHorizontalTransitions());
        }
    }
}
