using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using DallaNix.Model.Json;

namespace DallaNix.Droid
{
    /// <summary>
    /// Follows a placed order: its stage, the estimated arrival and the driver, refreshed by the tracker
    /// presenter while the screen is shown.
    /// </summary>
    [Activity(Label = "OrderTrackerActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OrderTrackerActivity : ActionBarActivity, IOrderTrackerView
    {
        /// <summary>
        /// The order is handed over here rather than in the intent; LoadHostedView takes it.
        /// </summary>
        private static Order s_intentOrder;

        private Order _order;
        private OrderTrackerPresenter _presenter;
        private TextView _title;
        private TextView _status;
        private TextView _eta;
        private TextView _driver;
        private TextView _error;

        /// <summary>
        /// The order being tracked on the screen shown now, if any.
        /// </summary>
        public Order TrackedOrder => _order;

        public static Intent CreateIntent(Context context, Order order) {
            s_intentOrder = order;
            return new Intent(context, typeof(OrderTrackerActivity));
        }

        protected override ActionBarDismissButtonMode DismissButtonMode => ActionBarDismissButtonMode.Close;

        protected override void LoadHostedView() {
            _order = s_intentOrder;
            s_intentOrder = null;
            var view = new BaseView(this);
            LayoutInflater.Inflate(Resource.Layout.order_tracker, view, true);
            _title = view.FindViewById<TextView>(Resource.Id.order_tracker_title);
            _status = view.FindViewById<TextView>(Resource.Id.order_tracker_status);
            _eta = view.FindViewById<TextView>(Resource.Id.order_tracker_eta);
            _driver = view.FindViewById<TextView>(Resource.Id.order_tracker_driver);
            _error = view.FindViewById<TextView>(Resource.Id.order_tracker_error);
            HostedView = view;
            if (_order == null) {
                NavigateBack();
                return;
            }
            SetTitle("Order Status");
            SetOrderWithDetails(_order);
            _presenter = new OrderTrackerPresenter(this);
        }

        protected override void OnResume() {
            base.OnResume();
            if (_presenter != null) {
                _presenter.SubscribeToServiceMessages();
                _presenter.StartTrackingOrder(_order);
            }
        }

        protected override void OnPause() {
            base.OnPause();
            if (_presenter != null) {
                _presenter.StopTrackingOrder();
                _presenter.UnsubscribeFromServiceMessages();
            }
        }

        #region IOrderTrackerView

        public void SetOrderWithDetails(Order order) {
            _order = order;
            _title.Text = StringHelper.FormatEx(Strings.OrderTracker_IdLabel, order.Restaurant?.Name, order.Id);
        }

        public void UpdateOrderProgressStatus(DeliveryProgressInfo info) {
            _status.Text = info.ProgressStatusText;
        }

        public void UpdateEstimatedDeliveryTime(DateTime newEstimatedDeliveryTime, DateTime? bufferedEstimatedDeliveryTime = null) {
            _eta.Text = Strings.OrderTracker_EstimatedArrivalLabel + ": " + newEstimatedDeliveryTime.ToString("h:mm tt", CultureInfo.GetCultureInfo("en-US"));
        }

        public void UpdateContactDriverWaitIndicator(bool isWaiting) {
        }

        public void UpdateContactDriver(bool canContact) {
        }

        public void UpdateDriverInfo(Driver driver) {
            var name = driver?.ShortName ?? driver?.Name;
            _driver.Text = string.IsNullOrEmpty(name) ? "" : (_order.IsDelivered() ? "Delivered by " : "Delivery by ") + name;
        }

        public void ShowContactDriverError(DriverContactMethod method, bool canRetry) {
        }

        public void UpdateDriverLocationAndRoute(double latitude, double longitude, IEnumerable<WayPoint> route) {
        }

        public void ShowOrderTrackingError(string error) => ShowError(error);

        public void ShowError(string error) {
            _error.Text = error;
            _error.SetHidden(string.IsNullOrEmpty(error));
        }

        public void InitialUpdateCompleted() {
            _error.SetHidden(true);
        }

        #endregion
    }
}
