/*
 * Tracks one order's status for the self-help status screen and pushes only the parts that changed
 * to the view. Each order-data message is compared against TrackedOrder, the copy kept from the
 * previous message. TrackedOrder is then replaced, so the next message is compared against this
 * one.
 */
using DallaNix.Model.Json;
namespace DallaNix
{
    public class SelfHelpOrderStatusPresenter : OrderStatusBasePresenter, ISelfHelpOrderStatusPresenter
    {
        System.WeakReference<IOrderStatusView> _viewRef;

        public SelfHelpOrderStatusPresenter(IOrderStatusView view, Order order) : base(view)
        {
            _viewRef = new System.WeakReference<IOrderStatusView>(view);
            TrackedOrder = order;
        }

        #region ISelfHelpStatusPresenter
        public void RefreshOrderStatus()
        {
            RefreshOrder();
        }
        #endregion

        protected override void ProcessOrderDataError(string error)
        {
            // An error only raises an assertion; the view is not updated.
            DebugEx.Assert(false, error);
        }

        protected override void ProcessOrderDataMessage(OrderDataRootObject orderData)
        {
            // If the view has been collected, TrackedOrder is not replaced either.
            if (!_viewRef.TryGetTarget(out IOrderStatusView view))
                return;

            bool isOrderFinished = false;
            var order = orderData?.order;
            if(order != null)
            {
                // OrderStatus ..
                if ((order.ProgressStatus.HasValue && (TrackedOrder.ProgressStatus ?? -1) != order.ProgressStatus.Value)
                    || TrackedOrder.ProgressStatusText != order.ProgressStatusText)
                {
                    var progressInfo = order.ToDeliveryProgressInfo();
                    // isOrderFinished can become true only when this message changed the status;
                    // otherwise it stays false and the driver and time checks below still run.
                    isOrderFinished = progressInfo.IsDeliveryFinished; // Not displaying Estimated Time or Driver info for "Order Delivered".
                    view.UpdateOrderProgressStatus(progressInfo);
                }

                if (!isOrderFinished)
                {   // Driver Info ..
                    if (TrackedOrder.Tracker.Driver.Name != order.Tracker.Driver.Name)
                    {
                        view.UpdateDriverInfo(order.Tracker.Driver);
                    }

                    // Estimated Delivery Time ..
                    if (TrackedOrder.Tracker.DeliveryTime != orderData.tracker.DeliveryTime)
                    {
                        view.UpdateEstimatedDeliveryTime(orderData.tracker.DeliveryTime);
                    }
                }
                // Runs for each message that carries an order, whether or not anything else
                // changed.
                view.UpdateContactDriver(GetCanContactDriver(order));
                TrackedOrder = order; // store latest order data
            }
        }
    }
}
