/*
 * Shared presenter logic for screens that follow one order. It keeps that order in TrackedOrder
 * and listens for order-data messages. Messages about that order go to abstract handlers on the
 * main thread. It also offers phone-number update and driver-contact actions. Members that read
 * TrackedOrder.Hash or TrackedOrder.Tracker dereference it directly, so a subclass must set
 * TrackedOrder first. CanRetryContactDriver lets one contact failure offer a retry, and it is
 * cleared after every failure.
 */
using System;
using System.Threading.Tasks;
using DallaNix.Messages;
using DallaNix.Model.Json;
using Xamarin.Essentials;

namespace DallaNix
{
	public abstract class OrderStatusBasePresenter : BasePresenter, IOrderStatusBasePresenter
	{
		/// <summary>
		/// Held weakly, so every view call goes through TryGetTarget and is skipped once the view
		/// has been collected.
		/// </summary>
		WeakReference<IOrderStatusView> _viewRef;

		protected bool CanRetryContactDriver { get; set; }
		protected Order TrackedOrder { get; set; }

		protected OrderStatusBasePresenter(IOrderStatusView view)
		{
			_viewRef = new WeakReference<IOrderStatusView>(view);
		}

		/// <summary>
		/// One subscription covers all orders; OrderDataLoadedMessageReceived filters out messages
		/// for other orders.
		/// </summary>
		internal override System.Collections.Generic.IList<WeakSubscription> GetSubscriptions()
		{
			return new System.Collections.Generic.List<WeakSubscription>
			{
				BSMessage<OrderDataLoadedMessage>.Subscribe(this, OrderDataLoadedMessageReceived),
			};
		}

		/// <summary>
		/// If parsing fails, this returns false without any network call. The stored account phone
		/// changes only when the server reports success and updateAccountPhone is true. A null
		/// result counts as failure.
		/// </summary>
		public async Task<bool> UpdateOrderPhone(string phoneNumber, bool updateAccountPhone)
		{
			bool success = Presenter.TryParsePhoneNumber(phoneNumber, out var parsedNumber);
			if (success)
			{
				var request = new UpdateOrderPhoneRequest
				{
					CustomerPhoneNumber = parsedNumber,
					UpdateAccountPhone = updateAccountPhone
				};

				var result = await BSClient.Instance.BSService.UpdateOrderPhone(TrackedOrder.Hash, request);
				success = result != null && result.IsSuccess;
				if (success && updateAccountPhone)
				{
					BSClient.Instance.DataService.Phone = parsedNumber;
				}
			}
			return success;
		}

		public async Task ContactDriver(DriverContactMethod method)
		{
			// With the view gone, nothing runs, not even the proxy-number fetch.
			if (_viewRef.TryGetTarget(out IOrderStatusView view))
			{
				bool success = false;
				view.UpdateContactDriverWaitIndicator(true);
				var proxyNumber = await GetDriverContactNumber(method);
				view.UpdateContactDriverWaitIndicator(false);

				// A null or empty proxy number skips both actions, leaves success false and falls
				// through to the error path.
				if (!string.IsNullOrEmpty(proxyNumber))
				{
					try
					{
						switch (method)
						{
							case DriverContactMethod.Call:
								PhoneDialer.Open(proxyNumber);
								break;
							case DriverContactMethod.Text:
								var message = new SmsMessage
								{
									Recipients = new System.Collections.Generic.List<string> { proxyNumber }
								};
								await Sms.ComposeAsync(message);
								break;
							default:
								throw new ArgumentOutOfRangeException(nameof(method), method, "Unexpected driver contact method");
						}
						// Reached only when the dialer or composer call did not throw.
						success = true;
					}
					catch (FeatureNotSupportedException)
					{
						// Feature is not supported on this device
						DebugEx.Assert(false);
					}
					catch (Exception ex)
					{
						// Other error has occurred.
						BSClient.Instance.DeviceService.TrackException(ex);
					}
				}

				// The first failure is shown with a retry offer, if CanRetryContactDriver was
				// true, and later failures without one. The flag is set true again only by
				// StartTrackingOrder.
				if (!success)
				{
					view.ShowContactDriverError(method, CanRetryContactDriver);
					CanRetryContactDriver = false;
				}
			}
		}



		protected abstract void ProcessOrderDataError(string error);
		protected abstract void ProcessOrderDataMessage(OrderDataRootObject orderData);

		public string GetDriverName()
		{
			return TrackedOrder.Tracker.Driver.Name;
		}

		public string GetUserPhoneNumber()
		{
			// Formats the cart's customer phone from position 0; the out index is ignored.
			return Presenter.PhoneNumberAutoFormatter(BSClient.Instance.CartService.CustomerPhone, 0, out var index);
		}

		void OrderDataLoadedMessageReceived(OrderDataLoadedMessage message)
		{
			// Both sides are null-propagated, so a message with no order still matches while
			// TrackedOrder is null, because both IDs are null.
			if (message.Order?.order?.Id == TrackedOrder?.Id)
			{
				if (!string.IsNullOrEmpty(message.Error))
				{
					// An error takes precedence over any order data in the same message. Both
					// handlers are queued to the main thread because they update the view.
					BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
					{
						ProcessOrderDataError(message.Error);
					});

				}
				else
				{
					BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
					{
						ProcessOrderDataMessage(message.Order);
					});

				}
			}
		}

		protected async Task<string> GetDriverContactNumber(DriverContactMethod method)
		{
			// Falls back to an empty string on a null or failed response, which ContactDriver
			// treats as failure.
			var driverNumber = string.Empty;
			var response = await BSClient.Instance.BSService.GetDriverContactInfo(TrackedOrder.Hash);
			if (response != null && response.IsSuccess)
			{
				driverNumber = response.ProxyPhoneNumber;
			}
			return driverNumber;
		}

		/// <summary>
		/// All three must hold: running on a phone, the driver has a name, and the order allows
		/// contact.
		/// </summary>
		protected bool GetCanContactDriver(Order order)
		{
			return BSClient.Instance.DeviceService.IsPhone
				&& !string.IsNullOrEmpty(order.Tracker.Driver.Name)
				&& order.CanContactDriver();
		}

		protected void RefreshOrder()
		{
			// The call is neither awaited nor read here; view updates come from
			// OrderDataLoadedMessage handling.
			BSClient.Instance.BSService.GetOrder(TrackedOrder.Hash);
		}
	}
}
