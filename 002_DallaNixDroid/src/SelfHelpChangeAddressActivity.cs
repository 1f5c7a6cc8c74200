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
    /// Changes the delivery address of a placed order: to one of the saved addresses the order can reach, or
    /// to a searched one, which is saved first; then the order's tracker opens on the root.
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
        private DeliveryLocationResult _searchResult;

        public static Intent CreateIntent(Context context, Order order) {
            s_intentOrder = order;
            return new Intent(context, typeof(SelfHelpChangeAddressActivity));
        }

        protected override NavigationTransitionInfo GetBackwardNavigationTransitions() => GetBackwardNavigationHorizontalTransitions();

        protected override void LoadHostedView() {
            _order = s_intentOrder;
            s_intentOrder = null;
            SetTitle("Change Address");
            var view = new BaseView(this);
            LayoutInflater.Inflate(Resource.Layout.self_help_change_address, view, true);
            _list = view.FindViewById<LinearLayout>(Resource.Id.self_help_change_address_list);
            HostedView = view;
            if (_order == null) {
                NavigateBack();
                return;
            }
            _presenter = new SelfHelpChangeAddressPresenter(_order.Id);
            _presenter.RegisterOwner(this);
        }

        protected override async void OnResume() {
            base.OnResume();
            if (_presenter == null) {
                return;
            }
            var searched = _searchResult?.SelectedLocation;
            _searchResult = null;
            if (searched != null) {
                await ChangeToSearchedAddress(searched);
                return;
            }
            await _presenter.LoadAddressBookInRange();
        }

        [Export("OnSearchEntryClicked")]
        public void OnSearchEntryClicked(View view) {
            _searchResult = new DeliveryLocationResult(DeliveryLocationResultType.Search);
            NavigateTo(SelfHelpChangeAddressSearchActivity.CreateIntent(this, null, _searchResult, _order), GetForwardNavigationHorizontalTransitions());
        }

        #region ISelfHelpChangeAddressView

        public void ShowDeliveryInfos(DeliveryInfo[] deliveryInfos) {
            _list.RemoveAllViews();
            foreach (var deliveryInfo in deliveryInfos) {
                var row = new TextView(this) { Id = Resource.Id.self_help_change_address_row, Text = deliveryInfo.FormattedAddressWithLine2 };
                row.Click += async (sender, e) => {
                    ShowWaitingIndicator();
                    await _presenter.ChangeOrderAddress(_order.Id, deliveryInfo);
                };
                _list.AddView(row);
            }
        }

        public async Task ShowAddressChanged(DeliveryInfo deliveryInfo) {
            await HideWaitingIndicator();
            // The tracker shows the new address without fetching the order again.
            _order.deliveryAddress = deliveryInfo.ToPhysicalAddress(OrderType.Delivery);
            NavigateBackToRootAndTo(OrderTrackerActivity.CreateIntent(this, _order));
        }

        public async Task ShowAddressChangeError(DeliveryInfo deliveryInfo, string details) {
            await HideWaitingIndicator();
            ShowAlertPopup(this, "Cannot Change Address", details, "OK", null, null);
        }

        #endregion

        /// <summary>
        /// A searched address gets an id in the address book before the order points to it.
        /// </summary>
        private async Task ChangeToSearchedAddress(DeliveryInfo deliveryInfo) {
            ShowWaitingIndicator();
            deliveryInfo.Id = await _presenter.CreateUserAddress(deliveryInfo);
            if (deliveryInfo.Id == -1) {
                await HideWaitingIndicator();
                return;
            }
            await _presenter.ChangeOrderAddress(_order.Id, deliveryInfo);
        }
    }
}
