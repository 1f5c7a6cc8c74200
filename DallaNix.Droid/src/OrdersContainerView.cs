/*
 * Fills two lists of orders, upcoming and past, from the orders presenter. Rows are only ever
 * appended as result pages arrive. A static flag decides whether attaching the view clears both
 * lists and loads them again. SetNeedsReload sets that flag so the next attach reloads. Tapping an
 * upcoming row opens the tracker for that order; past rows have no tap. Errors from either list go
 * to one shared label.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using DallaNix.Model.Json;

namespace DallaNix.Droid
{
    /// <summary>
    /// The user's upcoming and past orders, over the orders presenter; an upcoming order opens its tracker.
    /// It loads again when shown after SetNeedsReload.
    /// </summary>
    public class OrdersContainerView : BaseView, IOrdersView
    {
        /// <summary>
        /// Static, so the flag is shared by every instance and survives the view being rebuilt. It
        /// starts true so the first attach loads.
        /// </summary>
        private static bool s_needsReload = true;
        private static OrderTabName s_tabToShow = OrdersPresenter.DefaultTab;

        private readonly OrdersPresenter _presenter;
        private readonly LinearLayout _upcoming;
        private readonly LinearLayout _past;
        private readonly TextView _error;

        public OrdersContainerView(Context context) : base(context) {
            LayoutInflater.From(context).Inflate(Resource.Layout.orders, this, true);
            _upcoming = FindViewById<LinearLayout>(Resource.Id.orders_upcoming_list);
            _past = FindViewById<LinearLayout>(Resource.Id.orders_past_list);
            _error = FindViewById<TextView>(Resource.Id.orders_error);
            _presenter = new OrdersPresenter(this);
        }

        /// <summary>
        /// The lists load again (showing the tab, when one is given) the next time the view is shown.
        /// </summary>
        public static void SetNeedsReload(OrderTabName tab = OrderTabName.None) {
            s_needsReload = true;
            // OrderTabName.None leaves the tab kept from an earlier call.
            if (tab != OrderTabName.None) {
                s_tabToShow = tab;
            }
        }

        protected override void OnAttachedToWindow() {
            base.OnAttachedToWindow();
            // Subscribes on every attach, and OnDetachedFromWindow unsubscribes, so messages reach
            // only an attached view.
            _presenter.SubscribeToServiceMessages();
            if (s_needsReload) {
                // Cleared before loading, so later attaches reuse the rows unless SetNeedsReload
                // is called again.
                s_needsReload = false;
                // The received handlers only append, so the old rows and the presenter's paging
                // state must be reset first or results would repeat.
                _upcoming.RemoveAllViews();
                _past.RemoveAllViews();
                _presenter.ResetUpcomingOrders();
                _presenter.ResetPreviousOrders();
                _presenter.LoadUpcomingOrders();
                _presenter.LoadPreviousOrders();
            }
        }

        protected override void OnDetachedFromWindow() {
            base.OnDetachedFromWindow();
            _presenter.UnsubscribeFromServiceMessages();
        }

        public void UpcomingOrdersReceived(PagedResult<Order> results) {
            foreach (var order in results.Results) {
                var row = Row(order);
                // Each row's handler captures its own order. Nothing happens when the Context is
                // not a BaseActivity.
                row.Click += (sender, e) => (Context as BaseActivity)?.NavigateTo(OrderTrackerActivity.CreateIntent(Context, order));
                _upcoming.AddView(row);
            }
        }

        public void UpcomingOrdersErrors(IEnumerable<string> errors) {
            ShowErrors(errors);
        }

        public void PreviousOrdersReceived(PagedResult<Order> results) {
            foreach (var order in results.Results) {
                _past.AddView(Row(order));
            }
        }

        public void PreviousOrdersErrors(IEnumerable<string> errors) {
            ShowErrors(errors);
        }

        private TextView Row(Order order) {
            return new TextView(Context) {
                Id = Resource.Id.orders_item,
                Text = order.Restaurant?.Name + " · Order #" + order.Id + "\n" + order.ProgressStatusText
            };
        }

        private void ShowErrors(IEnumerable<string> errors) {
            // Only the first error is shown. A null or empty list falls back to the shared
            // unexpected-error text.
            _error.Text = errors?.FirstOrDefault() ?? Strings.Shared_UnexpectedError;
            _error.SetHidden(false);
        }
    }
}
