/*
 * Loads the user's saved delivery addresses and passes them to an address book view.
 * LoadAddressBookAsync only starts the user-service request. The result arrives later as a
 * UserDeliveryInfosLoadedMessage, which reaches UserDeliveryInfosLoaded once
 * SubscribeToServiceMessages has registered it, and is forwarded to the view on the main thread.
 */
using DallaNix.Messages;
using DallaNix.Model.Json;

namespace DallaNix
{
	using System;
	using System.Threading.Tasks;

	public class AddressBookPresenter : BasePresenter, IAddressBookPresenter
	{
		/// <summary>
		/// Held weakly so the presenter does not keep a closed view alive; if the view has been
		/// collected, loaded results are dropped without any view call.
		/// </summary>
		private System.WeakReference<IAddressBookView> _viewRef;

		public AddressBookPresenter(IAddressBookView view)
		{
			_viewRef = new System.WeakReference<IAddressBookView>(view);
		}

		internal override System.Collections.Generic.IList<WeakSubscription> GetSubscriptions()
		{
			return new System.Collections.Generic.List<WeakSubscription>
			{
				BSMessage<UserDeliveryInfosLoadedMessage>.Subscribe(
					this,
					UserDeliveryInfosLoaded )
			};
		}

		public async Task LoadAddressBookAsync()
		{
			await BSClient.Instance.UserService.GetUserDeliveryInfosAsync().ConfigureAwait(false);
		}

		public bool AddressInUseForOrder(DeliveryInfo deliveryInfo)
		{
			// True when this address is the delivery info currently attached to the cart, compared
			// by Id.
			return deliveryInfo.Id == BSClient.Instance.CartService.DeliveryInfo?.Id;
		}

		private void UserDeliveryInfosLoaded(UserDeliveryInfosLoadedMessage message)
		{
			IAddressBookView view;
			if (_viewRef.TryGetTarget(out view))
			{
				BSClient.Instance.DeviceService.BeginInvokeOnMainThread(
					() =>
					{
						// A successful message that carries no address list still takes the error
						// branch.
						if (message.Success && message.DeliveryInfos != null)
						{
							view.ShowDeliveryInfos( message.DeliveryInfos );
						}
						else
						{
							BSClient.Instance.DeviceService.TrackEvent(
								"AddressBook Loading Error",
								new System.Collections.Generic.Dictionary<string, string> { { "error", message.Errors.ToSingleString() } } );
							view.ShowErrors( message.Errors.Flatten() );
						}
					} );
			}
		}
	}
}
