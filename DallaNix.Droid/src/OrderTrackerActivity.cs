/*
 * Shows one placed order while the screen is open: its title, progress status, estimated arrival,
 * driver and delivery instructions. The order arrives through a static field that CreateIntent
 * fills and LoadHostedView empties. The presenter pushes updates back through the
 * IOrderTrackerView methods. OnResume starts tracking and OnPause stops it, so updates arrive only
 * while the screen is in front. Editing the instructions and cancelling both go through popups
 * whose dismissed handlers call the presenter. A cancellation that succeeds closes the screen.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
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
    /// Follows a placed order: its stage, the estimated arrival and the driver, refreshed by the tracker
    /// presenter while the screen is shown; changes the delivery instructions and cancels the order.
    /// </summary>
    [Activity(Label = "OrderTrackerActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OrderTrackerActivity : ActionBarActivity, IOrderTrackerView
    {
        /// <summary>
        /// The order is handed over here rather than in the intent; LoadHostedView takes it.
        /// </summary>
        private static Order s_intentOrder;

        /// <summary>
        /// Comes from the static handoff and is replaced by each SetOrderWithDetails call. Its
        /// DeliveryInstructions is also changed here once the presenter confirms an edit.
        /// </summary>
        private Order _order;
        /// <summary>
        /// Left null when no order was handed over; OnResume and OnPause test for that before using
        /// it.
        /// </summary>
        private OrderTrackerPresenter _presenter;
        private TextView _title;
        private TextView _status;
        private TextView _eta;
        private TextView _driver;
        private TextView _instructions;
        private View _cancelButton;
        private TextView _error;

        /// <summary>
        /// The order being tracked on the screen shown now, if any.
        /// </summary>
        public Order TrackedOrder => _order;

        /// <summary>
        /// Only the order from the latest call is kept, and only until the next LoadHostedView
        /// takes it.
        /// </summary>
        public static Intent CreateIntent(Context context, Order order) {
            s_intentOrder = order;
            return new Intent(context, typeof(OrderTrackerActivity));
        }

        protected override ActionBarDismissButtonMode DismissButtonMode => ActionBarDismissButtonMode.Close;

        protected override void LoadHostedView() {
            _order = s_intentOrder;
            // Cleared so that a later launch without CreateIntent finds no order and closes,
            // rather than showing this one again.
            s_intentOrder = null;
            var view = new BaseView(this);
            LayoutInflater.Inflate(Resource.Layout.order_tracker, view, true);
            _title = view.FindViewById<TextView>(Resource.Id.order_tracker_title);
            _status = view.FindViewById<TextView>(Resource.Id.order_tracker_status);
            _eta = view.FindViewById<TextView>(Resource.Id.order_tracker_eta);
            _driver = view.FindViewById<TextView>(Resource.Id.order_tracker_driver);
            _instructions = view.FindViewById<TextView>(Resource.Id.order_tracker_delivery_instructions);
            _cancelButton = view.FindViewById<View>(Resource.Id.order_tracker_cancel_button);
            _error = view.FindViewById<TextView>(Resource.Id.order_tracker_error);
            // The view is attached before the null check, so the screen has content even while it
            // closes itself.
            HostedView = view;
            if (_order == null) {
                NavigateBack();
                return;
            }
            SetTitle("Order Status");
            SetOrderWithDetails(_order);
            // The presenter is created last, after every view field and _order are set.
            _presenter = new OrderTrackerPresenter(this);
        }

        protected override void OnResume() {
            base.OnResume();
            if (_presenter != null) {
                // Subscribes before tracking starts; OnPause undoes both steps in the reverse
                // order.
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

        [Export("OnDeliveryInstructionsClicked")]
        public void OnDeliveryInstructionsClicked(View view) {
            var popup = new PopupTextEntry(this, _order.DeliveryInstructions, Strings.DeliveryDetails_PopupInstructionsPlaceholder);
            ShowPopup(popup, OnDeliveryInstructionsPopupDismissed);
        }

        private async void OnDeliveryInstructionsPopupDismissed(IPopup popup) {
            if (popup.Result != PopupResult.ConfirmTapped) {
                return;
            }
            // The trimmed text is sent. An all-space entry becomes "", which
            // ShowDeliveryInstructions shows as the no-instructions label.
            var instructions = ((PopupTextEntry)popup).Text.Trim();
            // The local order and label change only after the presenter reports success; on
            // failure the old instructions stay shown and an alert explains.
            if (await _presenter.UpdateDeliveryInstructions(instructions)) {
                _order.DeliveryInstructions = instructions;
                ShowDeliveryInstructions(instructions);
            }
            else {
                var description = Strings.OrderTracker_EditDeliveryInstructionsFailedDescription;
                ShowAlertPopup(this, Strings.OrderTracker_EditDeliveryInstructionsFailedTitle, description, "OK", null, null);
            }
        }

        private void ShowDeliveryInstructions(string instructions) {
            // An empty or null value shows the no-instructions title instead. Otherwise, "Ring
            // twice" shows as the add-note label, then ": Ring twice".
            var shown = string.IsNullOrEmpty(instructions) ? Strings.OrderTracker_EditDeliveryInstructionsButtonTitle_NoInstructions : instructions;
            _instructions.Text = Strings.DeliveryDetails_AddDeliveryNote + ": " + shown;
        }

        [Export("OnCancelOrderClicked")]
        public void OnCancelOrderClicked(View view) {
            // The presenter serves as the ICancelOrder. The popup closes with ListItemTapped only
            // after a cancel succeeds, and the handler then closes this screen.
            var handler = new TrackerPopupOrderCancellationReasonHandler(this, _presenter);
            ShowPopup(new PopupOrderCancellationReason(this, handler, _order), handler.OnOrderCancellationReasonPopupDismissed);
        }

        #region IOrderTrackerView

        public void SetOrderWithDetails(Order order) {
            _order = order;
            // A null Restaurant passes a null name into the format.
            _title.Text = StringHelper.FormatEx(Strings.OrderTracker_IdLabel, order.Restaurant?.Name, order.Id);
            ShowDeliveryInstructions(order.DeliveryInstructions);
            UpdateDriverInfo(order.Tracker.Driver);
        }

        public void UpdateOrderProgressStatus(DeliveryProgressInfo info) {
            _status.Text = info.ProgressStatusText;
            // Instructions change only on a delivery still on its way, and the order says whether it may be cancelled.
            _instructions.SetHidden(info.IsDeliveryFinished || _order.OrderType != OrderType.Delivery);
            _cancelButton.SetHidden(!info.AllowCancelation);
        }

        public void UpdateEstimatedDeliveryTime(DateTime newEstimatedDeliveryTime, DateTime? bufferedEstimatedDeliveryTime = null) {
            // A fixed en-US culture keeps the AM/PM form whatever the device locale. For example,
            // 17:05 shows as "5:05 PM".
            _eta.Text = Strings.OrderTracker_EstimatedArrivalLabel + ": " +
                newEstimatedDeliveryTime.ToString("h:mm tt", CultureInfo.GetCultureInfo("en-US"));
        }

        public void UpdateContactDriverWaitIndicator(bool isWaiting) {
        }

        public void UpdateContactDriver(bool canContact) {
        }

        public void UpdateDriverInfo(Driver driver) {
            // Prefers the short name and falls back to the full name. A null driver, or one with
            // neither name, clears the line. Delivered orders read "Delivered by", all others
            // "Delivery by".
            var name = driver?.ShortName ?? driver?.Name;
            _driver.Text = string.IsNullOrEmpty(name) ? "" : (_order.IsDelivered() ? "Delivered by " : "Delivery by ") + name;
        }

        public void ShowContactDriverError(DriverContactMethod method, bool canRetry) {
        }

        public void UpdateDriverLocationAndRoute(double latitude, double longitude, IEnumerable<WayPoint> route) {
        }

        public void ShowOrderTrackingError(string error) {
            ShowError(error);
        }

        public void ShowError(string error) {
            _error.Text = error;
            // A null or empty error hides the label as well as clearing it.
            _error.SetHidden(string.IsNullOrEmpty(error));
        }

        public void InitialUpdateCompleted() {
            _error.SetHidden(true);
        }

        #endregion

        /// <summary>
        /// A cancelled order closes its tracker.
        /// </summary>
        private class TrackerPopupOrderCancellationReasonHandler : PopupOrderCancellationReasonHandler
        {
            public TrackerPopupOrderCancellationReasonHandler(BaseActivity activity, ICancelOrder cancelOrder)
                : base(activity, cancelOrder) {
            }

            /// <summary>
            /// Called from the popup's dismissed handler once the order is cancelled.
            /// </summary>
            protected override void OnCancelOrderSucceeded() {
                Activity.NavigateBack();
            }
        }
    }
}
