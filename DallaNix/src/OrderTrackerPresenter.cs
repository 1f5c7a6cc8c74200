/*
 * Drives an order-tracking screen. For a finished order, StartTrackingOrder fills the view once
 * from the given data. Otherwise it requests fresh data and polls every 20 seconds. Each matching
 * OrderDataLoadedMessage reaches ProcessOrderDataMessage on the main thread, which stops the
 * timer, pushes changes to the view, replaces TrackedOrder and restarts the timer unless delivery
 * has finished. _isTracking blocks updates after StopTrackingOrder and for finished orders.
 * DriverContactErrorContext pairs a contact method with a retry flag.
 */
using System;
using System.Threading.Tasks;
using DallaNix.Messages;
using DallaNix.Model.Json;

namespace DallaNix
{
	public class DriverContactErrorContext
	{
		public DriverContactMethod Method { get; set; }
		public bool CanRetry { get; set; }
	}

	public class OrderTrackerPresenter : OrderStatusBasePresenter, IOrderTrackerPresenter
	{
		const int c_pollingIntervalInSeconds = 20;
		const int c_maxBlockedGetOrderCalls = 5;

		/// <summary>
		/// Typed as the tracker view; the base class keeps its own reference typed as the status
		/// view.
		/// </summary>
		WeakReference<IOrderTrackerView> _viewRef;

		bool _isTracking;
		SimpleTimer _timer;
		Xamarin.Essentials.Location _trackedDriverLocation;
		/// <summary>
		/// True until the first data message is processed; that pass sets the full order details
		/// and ends with InitialUpdateCompleted.
		/// </summary>
		bool _firstPass;

		public OrderTrackerPresenter(IOrderTrackerView view)
			: base(view)
		{
			_viewRef = new WeakReference<IOrderTrackerView>(view);
			_timer = new SimpleTimer();
		}

		public void StartTrackingOrder(Order order)
		{
			DebugEx.Assert(!_isTracking, "StartTrackingOrder has already been called.");

			// An order with no stage counts as unfinished and is tracked.
			if (order.orderStage == null || !Order.IsOrderFinished(order.orderStage.Id))
			{
				_isTracking = true;
				TrackedOrder = order;
				_firstPass = true;
				CanRetryContactDriver = true;

				//Refresh order data.
				RefreshOrder();

				//Start polling
				_timer.Start(TimeSpan.FromSeconds(c_pollingIntervalInSeconds), OnTimerElapsed);

				if (_viewRef.TryGetTarget(out IOrderTrackerView view))
				{
					DateTime? originalDeliveryTime = null;
					// The buffered time is passed as the second argument. When buffering leaves
					// the time unchanged, null is passed so the view gets only one time.
					if (order.ShouldBufferEta())
					{
						originalDeliveryTime = Presenter.BufferDeliveryTime(order.Tracker.DeliveryTime);
						if (originalDeliveryTime == order.Tracker.DeliveryTime)
						{
							originalDeliveryTime = null;
						}
					}

					view.UpdateEstimatedDeliveryTime(order.Tracker.DeliveryTime, originalDeliveryTime);
				}
			}
			else
			{
				// A finished order starts no timer or refresh, and _isTracking stays false, so
				// later data messages are ignored.
				if (_viewRef.TryGetTarget(out IOrderTrackerView view))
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

		public void StopTrackingOrder()
		{
			// Calling this when not tracking does nothing.
			if (_isTracking)
			{
				_isTracking = false;
				TrackedOrder = default(Order);
				_trackedDriverLocation = default(Xamarin.Essentials.Location);
				_timer.Stop();
			}
		}

		public async Task<bool> UpdateDeliveryInstructions(string instructions)
		{
			var request = new UpdateDeliveryInstructionsRequest
			{
				DeliveryNotes = instructions
			};

			var result = await BSClient.Instance.BSService.UpdateOrderDeliveryNotes(TrackedOrder.Hash, request);

			// The local copy changes only after the server reports success.
			if (result != null && result.IsSuccess)
			{
				TrackedOrder.DeliveryInstructions = instructions;
				return true;
			}

			return false;
		}

		public async Task<BaseErrorClass> CancelOrderAsync(Order order, OrderCancellationReason reason)
		{
			DebugEx.Assert(order != null);
			return await BSClient.Instance.BSService.CancelOrderAsync(order, reason);
		}

		public void ReportSelfHelpInitiated()
		{
			BSClient.Instance.DeviceService.ReportSelfHelpInitiated("Order Tracker");
		}

		void OnTimerElapsed()
		{
			RefreshOrder();
		}

		protected override void ProcessOrderDataError(string error)
		{
			if (_viewRef.TryGetTarget(out IOrderTrackerView view))
			{
				view.ShowOrderTrackingError(error);
			}
		}

		protected override void ProcessOrderDataMessage(OrderDataRootObject orderData)
		{

			// The timer is stopped before anything else and restarted only at the end for an
			// unfinished order. If tracking has stopped, the view is gone or the order is null,
			// polling ends here.
			_timer.Stop();

			if (_isTracking && _viewRef.TryGetTarget(out IOrderTrackerView view))
			{
				var orderComplete = false;

				var order = orderData?.order;
				if (order != null)
				{
					// Captured because _firstPass is cleared before InitialUpdateCompleted is
					// decided.
					var isFirstPass = _firstPass;

					// If it is the first pass through, or the progress status changed,
					// then re-update with the data.
					if (_firstPass || (order.ProgressStatus != null && TrackedOrder.ProgressStatus != order.ProgressStatus.Value) || TrackedOrder.ProgressStatusText != order.ProgressStatusText)
					{
						// Item options and the credit adjustment are applied once, on the first
						// pass. For example, Total 30 with TotalCredits 5 gives the view 25.
						if (_firstPass)
						{
							foreach (var gi in order.GroupedItems)
							{
								DebugEx.Assert(gi.ProcessedOptions == null);
								gi.ProcessedOptions = ReceiptViewPresenter.ProcessOptionsForItem(gi);
							}

							order.Total -= order.TotalCredits;
							view.SetOrderWithDetails(order);
						}

						var progressInfo = order.ToDeliveryProgressInfo();
						orderComplete = progressInfo.IsDeliveryFinished;
						_firstPass = false;

						view.UpdateOrderProgressStatus(progressInfo);
					}

					if (!orderComplete)
					{
						// Update driver and map.
						var location = new Xamarin.Essentials.Location(order.Tracker.Driver.Latitude, order.Tracker.Driver.Longitude);
						// location is a new object on every message, so this reference check
						// always passes and the location and route are sent each time.
						if (!ReferenceEquals(location, _trackedDriverLocation))
						{
							_trackedDriverLocation = location;
							view.UpdateDriverLocationAndRoute(location.Latitude, location.Longitude, order.Tracker.Driver.WayPoints);
						}

						// Update driver information
						if (TrackedOrder.Tracker.Driver.Name != order.Tracker.Driver.Name)
						{
							view.UpdateDriverInfo(order.Tracker.Driver);
						}

						// The ETA comes from the root object's tracker, compared against the
						// previously stored order.
						if (TrackedOrder.Tracker.DeliveryTime != orderData.tracker.DeliveryTime)
						{
							DateTime? originalDeliveryTime = null;
							if (order.ShouldBufferEta())
							{
								originalDeliveryTime = Presenter.BufferDeliveryTime(orderData.tracker.DeliveryTime);
							}
							view.UpdateEstimatedDeliveryTime(orderData.tracker.DeliveryTime, originalDeliveryTime);
						}
					}

					// Check to see if contact driver should be enabled/disabled
					view.UpdateContactDriver(GetCanContactDriver(order));

					// Must follow the comparisons above, which compare the previous TrackedOrder
					// with the new data.
					TrackedOrder = order;

					if (!orderComplete)
						_timer.Start(TimeSpan.FromSeconds(c_pollingIntervalInSeconds), OnTimerElapsed);

					if (isFirstPass)
						view.InitialUpdateCompleted();
				}
			}
		}
	}
}
