/*
 * Lists the user's upcoming or past orders for self-help, a page at a time. Two static flags let
 * other screens steer the list before it shows again: which list to show, and whether to reload
 * it. ShowOrders runs on each resume and each new intent. It applies those flags and starts a
 * first-page load only when one is needed. The presenter answers through OrdersReceived or
 * OrderErrorsReceived, which append rows or show the error. The More button fetches further pages
 * until a page comes back marked final.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// Self-help: the user's upcoming or past orders, a page at a time; the one tapped opens its help menu.
    /// </summary>
    [Activity(Label = "SelfHelpOrdersListActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class SelfHelpOrdersListActivity : ActionBarActivity, ISelfHelpOrdersListView
    {
        /// <summary>
        /// Pending list choice; null means keep the list currently shown. ShowOrders reads it and
        /// then clears it.
        /// </summary>
        private static bool? s_isUpcoming;
        /// <summary>
        /// Static, so another screen can set it while this one is out of sight. ShowOrders clears
        /// it once it starts a load.
        /// </summary>
        private static bool s_needsReload;

        private SelfHelpOrdersListPresenter _presenter;
        private bool _isUpcoming;
        private LinearLayout _items;
        private TextView _error;
        private View _moreButton;

        public static Intent CreateIntent(Context context, bool showUpcoming) {
            var intent = new Intent(context, typeof(SelfHelpOrdersListActivity));
            intent.PutExtra("ShowUpcoming", showUpcoming);
            return intent;
        }

        /// <summary>
        /// The list to show when this screen comes back (e.g. past orders once an order is cancelled).
        /// </summary>
        public static void SetIsUpcoming(bool isUpcoming) {
            s_isUpcoming = isUpcoming;
        }

        /// <summary>
        /// The list loads again from its first page when this screen comes back.
        /// </summary>
        public static void SetNeedsReload(bool needsReload) {
            s_needsReload = needsReload;
        }

        protected override NavigationTransitionInfo GetBackwardNavigationTransitions() {
            return GetBackwardNavigationHorizontalTransitions();
        }

        protected override void LoadHostedView() {
            // Upcoming is the default when the intent carries no extra.
            _isUpcoming = Intent.GetBooleanExtra("ShowUpcoming", true);
            var view = new BaseView(this);
            LayoutInflater.Inflate(Resource.Layout.self_help_orders_list, view, true);
            _items = view.FindViewById<LinearLayout>(Resource.Id.self_help_orders_list_items);
            _error = view.FindViewById<TextView>(Resource.Id.self_help_orders_list_error);
            _moreButton = view.FindViewById<View>(Resource.Id.self_help_orders_list_more_button);
            HostedView = view;
            _presenter = new SelfHelpOrdersListPresenter(this, _isUpcoming);
            // Makes the first OnResume load the first page.
            s_needsReload = true;
        }

        protected override void OnNewIntent(Intent intent) {
            base.OnNewIntent(intent);
            // A relaunch of this SingleTask screen arrives here; a missing extra keeps the current
            // list. The choice goes through s_isUpcoming so that ShowOrders alone decides whether
            // to reload.
            s_isUpcoming = intent.GetBooleanExtra("ShowUpcoming", _isUpcoming);
            ShowOrders();
        }

        protected override void OnResume() {
            base.OnResume();
            ShowOrders();
        }

        /// <summary>
        /// Shows the list asked for, loading it from its first page when it changed or needs a reload.
        /// </summary>
        private void ShowOrders() {
            // Example: the upcoming list is showing and SetIsUpcoming(false) was called, so the
            // screen switches to past orders and reloads. Asking for the list already shown does
            // not force a reload by itself.
            if (s_isUpcoming != null && s_isUpcoming != _isUpcoming) {
                _isUpcoming = s_isUpcoming.Value;
                s_needsReload = true;
            }
            s_isUpcoming = null;
            SetTitle(_isUpcoming ? "Upcoming Orders" : "Past Orders");
            // Without the reload flag the rows already shown stay as they are, so coming back from
            // an order keeps every page loaded so far.
            if (s_needsReload) {
                s_needsReload = false;
                _items.RemoveAllViews();
                // The old rows and the presenter's paging are reset together before the first page
                // is fetched.
                _presenter.ResetOrders();
                ShowWaitingIndicator();
                _presenter.LoadNextOrders(_isUpcoming);
            }
        }

        [Export("OnMoreClicked")]
        public void OnMoreClicked(View view) {
            // Fetches the page after those already loaded. Its rows arrive through OrdersReceived
            // and are appended below the current ones.
            ShowWaitingIndicator();
            _presenter.LoadNextOrders(_isUpcoming);
        }

        public void OrdersReceived(PagedResult<Order> results) {
            HideWaitingIndicator();
            _error.SetHidden(true);
            foreach (var order in results.Results) {
                var row = new TextView(this) {
                    Id = Resource.Id.self_help_orders_list_item,
                    Text = order.Restaurant?.Name + "\n" + Presenter.FormatDateForSelfHelpOrderList(order.TimeExpectedOffset.DateTime) +
                        " · Order #" + order.Id,
                };
                row.Click += (sender, e) => NavigateTo(SelfHelpOrderActivity.CreateIntent(this, order, false),
                    GetForwardNavigationHorizontalTransitions());
                _items.AddView(row);
            }
            // Counts every row shown so far, not only this page's rows, so the empty message
            // appears only when no page held any order.
            if (_items.ChildCount == 0) {
                _error.Text = _isUpcoming ? "You have no upcoming orders." : "You have no past orders.";
                _error.SetHidden(false);
            }
            // The More button stays visible until a page comes back marked final.
            _moreButton.SetHidden(results.IsFinalPage);
        }

        public void OrderErrorsReceived(IEnumerable<string> errors) {
            HideWaitingIndicator();
            // Shows the first error text, or the shared fallback when there is none. Rows already
            // shown stay in place.
            _error.Text = errors?.FirstOrDefault() ?? Strings.Shared_UnexpectedError;
            _error.SetHidden(false);
        }
    }
}
