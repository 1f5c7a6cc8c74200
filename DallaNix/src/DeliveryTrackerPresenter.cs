/*
 * Tracks one order for a delivery tracker view by polling for fresh order data every 20 seconds
 * and pushing only the parts that changed to a weakly held view. StartTrackingOrder either begins
 * live tracking, with an immediate refresh plus the timer, or, for an order whose stage is already
 * finished, shows the final state once without polling. Order data arrives through the
 * ProcessOrderDataMessage override, which stops the timer, compares the new order with
 * TrackedOrder, updates the view, then stores the new order and restarts the timer unless delivery
 * has finished. StopTrackingOrder ends a session and clears the tracked state.
 */
using Xamarin.Essentials;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DallaNix.Model.Json;

namespace DallaNix
{
    public class DeliveryTrackerPresenter : OrderStatusBasePresenter, IDeliveryTrackerPresenter
    {
        /// <summary>
        /// Seconds between polls; used both when tracking starts and when polling restarts after
        /// each processed message.
        /// </summary>
        const int c_pollingIntervalInSeconds = 20;


        const int c_maxBlockedGetOrderCalls = 5;

        /// <summary>
        /// The view is held weakly, so the presenter does not keep it alive; every view update goes
        /// through TryGetTarget and is skipped once the view is gone.
        /// </summary>
        WeakReference<IDeliveryTrackerView> _viewRef;
        bool _isTracking;
        SimpleTimer _timer;
        /// <summary>
        /// Last driver position sent to the view, used to skip redundant map updates.
        /// </summary>
        Location _trackedDriverLocation;
        /// <summary>
        /// True from StartTrackingOrder until the first order data is processed; that first pass
        /// always pushes full details and progress.
        /// </summary>
        bool _firstPass;

        public DeliveryTrackerPresenter (IDeliveryTrackerView view) : base(view)
        {
            _viewRef = new WeakReference<IDeliveryTrackerView>(view);
            _timer = new SimpleTimer();
        }

        public void StartTrackingOrder (Order order)
        {
            // Calling this twice without StopTrackingOrder in between is a usage error.
            DebugEx.Assert(!_isTracking, "StartTrackingOrder has already been called.");

            // If the order is completed, just use it to show the static finished delivery screen.
            if(order.orderStage == null || !Order.IsOrderFinished(order.orderStage.Id))
            {
                _isTracking = true;
                TrackedOrder = order;
                _firstPass = true;
                CanRetryContactDriver = true;

                // Refresh once right away rather than waiting a full interval for the first data.
                RefreshOrder();

                _timer.Start(TimeSpan.FromSeconds(c_pollingIntervalInSeconds), OnTimerElapsed);

                IDeliveryTrackerView view;
                if(_viewRef.TryGetTarget(out view))
                {
                    DateTime? bufferedDeliveryTime = null;
                    if(order.ShouldBufferEta())
                    {
                        bufferedDeliveryTime = Presenter.BufferDeliveryTime(order.Tracker.DeliveryTime);

                        // When buffering leaves the time unchanged, null is passed so the view
                        // gets only the raw estimate.
                        if(bufferedDeliveryTime == order.Tracker.DeliveryTime)
                        {
                            bufferedDeliveryTime = null;
                        }
                    }

                    view.UpdateEstimatedDeliveryTime(order.Tracker.DeliveryTime, bufferedDeliveryTime);
                }
            }
            else
            {
                // Finished order: every view section is filled once from the given order, with no
                // polling and no tracking state set.
                IDeliveryTrackerView view;
                if(_viewRef.TryGetTarget(out view))
                {
                    DebugEx.Assert(order.ProgressStatus.HasValue, "This order is completed and should have a ProgressStatus value.");
                    DebugEx.Assert(order.StatusLabels != null, "StatusLabels should not be null for completed orders.");

                    view.UpdateOrderProgressStatus(order.ToDeliveryProgressInfo());
                    view.UpdateEstimatedDeliveryTime(order.Tracker.DeliveryTime);
                    view.UpdateDriverLocationAndRoute(order.Tracker.Driver.Latitude, order.Tracker.Driver.Longitude, order.Tracker.Driver.WayPoints);
                    view.UpdateDriverInfo(order.Tracker.Driver);
                    view.UpdateContactDriver(GetCanContactDriver(order));
                    view.InitialUpdateCompleted();
                }
            }
        }

        /// <summary>
        /// Safe to call repeatedly; only an active session is torn down. Clearing the driver
        /// location makes the next session redraw the driver.
        /// </summary>
        public void StopTrackingOrder ()
        {
            if(_isTracking)
            {
                _isTracking = false;
                TrackedOrder = null;
                _trackedDriverLocation = null;
                _timer.Stop();
            }
        }

        /// <summary>
        /// Requires TrackedOrder to be set. The local copy of the instructions is updated only when
        /// the service reports success; a null result or a failure returns false and leaves it
        /// unchanged.
        /// </summary>
        public async Task<bool> UpdateDeliveryInstructions(string instructions)
        {
            var request = new UpdateDeliveryInstructionsRequest()
            {
                DeliveryNotes = instructions
            };

            var result = await BSClient.Instance.BSService.UpdateOrderDeliveryNotes(TrackedOrder.Hash, request);
            if(result != null && result.IsSuccess)
            {
                TrackedOrder.DeliveryInstructions = instructions;
                return true;
            }

            return false;
        }

        public async Task<BaseErrorClass> CancelOrderAsync(Order order, OrderCancellationReason reason)
        {
            DebugEx.Assert(order != null);

            // The order is passed straight through, and the service's error object, if any, is
            // returned to the caller.
            return await BSClient.Instance.BSService.CancelOrderAsync(order, reason);
        }

        public void ReportSelfHelpInitiated()
        {
            BSClient.Instance.DeviceService.ReportSelfHelpInitiated("Order Tracker");
        }

        void OnTimerElapsed ()
        {
            RefreshOrder();
        }

        protected override void ProcessOrderDataError(string error)
        {
            IDeliveryTrackerView view;
            if(_viewRef.TryGetTarget(out view))
            {
                view.ShowOrderTrackingError(error);
            }
        }

        protected override void ProcessOrderDataMessage (OrderDataRootObject orderData)
        {
            // Polling is halted while a message is handled and restarted only at the end, so when
            // tracking has stopped, the view is gone, or the payload has no order, polling stays
            // off.
            _timer.Stop();

            IDeliveryTrackerView view;
            if(_isTracking && _viewRef.TryGetTarget(out view))
            {
                var orderFinished = false;
                var order = orderData?.order;
                if(order != null)
                {
                    // Captured before _firstPass is cleared below, so InitialUpdateCompleted fires
                    // only after the first processed message.
                    var hadFirstPass = _firstPass;
                    // && binds tighter than ||: update on the first pass, when the new order has a
                    // status differing from the old one (a missing old status counts as -1, so old
                    // null and new 2 triggers), or when the status text changed.
                    if(_firstPass || order.ProgressStatus.HasValue && TrackedOrder.ProgressStatus.GetValueOrDefault(-1) != order.ProgressStatus.Value || TrackedOrder.ProgressStatusText != order.ProgressStatusText)
                    {
                        if(_firstPass)
                        {
                            // process options strings
                            foreach(var groupedItem in order.GroupedItems)
                            {
                                DebugEx.Assert(groupedItem.ProcessedOptions == null);
                                groupedItem.ProcessedOptions = ReceiptViewPresenter.ProcessOptionsForItem(groupedItem);
                            }
                            view.SetOrderWithDetails(order);
                        }

                        var progressInfo = order.ToDeliveryProgressInfo();
                        orderFinished = progressInfo.IsDeliveryFinished;

                        _firstPass = false;

                        view.UpdateOrderProgressStatus(progressInfo);
                    }

                    // Driver, name and time updates are skipped once delivery is finished; on the
                    // first pass orderFinished reflects the new status.
                    if(!orderFinished)
                    {
                        Location driverLocation = new Location(order.Tracker.Driver.Latitude, order.Tracker.Driver.Longitude);
                        if(driverLocation != _trackedDriverLocation)
                        {
                            _trackedDriverLocation = driverLocation;
                            view.UpdateDriverLocationAndRoute(driverLocation.Latitude, driverLocation.Longitude, order.Tracker.Driver.WayPoints);
                        }

                        // These comparisons read TrackedOrder before it is replaced below, so they
                        // see the previous poll's values.
                        if(TrackedOrder.Tracker.Driver.Name != order.Tracker.Driver.Name)
                        {
                            view.UpdateDriverInfo(order.Tracker.Driver);
                        }

                        // The new time comes from the root-level tracker of the payload, not from
                        // order.Tracker.
                        if(TrackedOrder.Tracker.DeliveryTime != orderData.tracker.DeliveryTime)
                        {
                            DateTime? bufferedDeliveryTime = null;
                            if(order.ShouldBufferEta())
                            {
                                bufferedDeliveryTime = Presenter.BufferDeliveryTime(orderData.tracker.DeliveryTime);
                            }

                            view.UpdateEstimatedDeliveryTime(orderData.tracker.DeliveryTime, bufferedDeliveryTime);
                        }
                    }

                    view.UpdateContactDriver(GetCanContactDriver(order));

                    // Replaced only after all comparisons, so the next poll compares against this
                    // data.
                    TrackedOrder = order;

                    // A finished delivery leaves the timer stopped, ending polling.
                    if(!orderFinished)
                    {
                        _timer.Start(TimeSpan.FromSeconds(c_pollingIntervalInSeconds), OnTimerElapsed);
                    }

                    if(hadFirstPass)
                    {
                        view.InitialUpdateCompleted();
                    }
                }
            }
        }
    }
}
