/*
 * Runs the shared address search for a placed order and accepts only an address the server
 * approves for that order. The order travels through a static field: CreateIntent sets it, and
 * LoadHostedView takes it and clears it before the base screen loads. AcceptAsync asks the
 * presenter to check the address. On refusal it shows the reason and keeps the user on the search.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using DallaNix.Model.Json;

namespace DallaNix.Droid
{
    /// <summary>
    /// The address search for a placed order: an address is handed back only when the order can be
    /// delivered there.
    /// </summary>
    [Activity(Label = "SelfHelpChangeAddressSearchActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class SelfHelpChangeAddressSearchActivity : DeliveryLocationSearchActivity
    {
        private static Order s_intentOrder;
        private Order _order;

        public static Intent CreateIntent(Context context, DeliveryInfo deliveryInfo, DeliveryLocationResult locationResult, Order order) {
            s_intentOrder = order;
            return CreateIntent(context, typeof(SelfHelpChangeAddressSearchActivity), deliveryInfo, locationResult);
        }

        protected override int LayoutId => Resource.Layout.self_help_change_address_search;

        protected override NavigationTransitionInfo GetBackwardNavigationTransitions() {
            return GetBackwardNavigationHorizontalTransitions();
        }

        protected override void LoadHostedView() {
            _order = s_intentOrder;
            s_intentOrder = null;
            // The order is taken first, so it is already in place by the time the base screen
            // loads and the user can pick an address.
            base.LoadHostedView();
        }

        /// <summary>
        /// Returning true lets the base search hand the address back; returning false keeps the
        /// search open.
        /// </summary>
        protected override async Task<bool> AcceptAsync(DeliveryInfo deliveryInfo) {
            var response = await Presenter.CheckAddressForOrder(_order.Id, deliveryInfo.ToDeliveryAddress(OrderType.Delivery));
            if (response != null && response.IsSuccess) {
                return true;
            }
            // Shows the first error's message. A null response, an empty error list or a missing
            // message all fall back to the shared unexpected-error text.
            var details = response?.errors?.FirstOrDefault()?.message ?? Strings.Shared_UnexpectedError;
            ShowAlertPopup(this, "Cannot Change Address", details, "OK", null, null);
            return false;
        }
    }
}
