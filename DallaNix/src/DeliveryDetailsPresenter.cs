/*
 * Adds deletion to the delivery-details editing flow and takes the order type from the catalog's
 * current order. DeleteDeliveryInfoAsync starts the delete without awaiting it.
 * OnDeleteDeliveryInfoMessage, subscribed through GetSubscriptions, then shows success or a
 * generic error on the main thread.
 */
using DallaNix.Messages;
using DallaNix.Model.Json;
using DallaNix.Services;
using System;
using System.Collections.Generic;

namespace DallaNix
{
	public class DeliveryDetailsPresenter : DeliveryDetailsBasePresenter, IDeliveryDetailsPresenter
	{
		public DeliveryDetailsPresenter(IDeliveryDetailsView view, DallaNix.Model.Json.DeliveryInfo original) : base(original, view)
		{
			// This second weak reference is typed as the detailed view, because the base class
			// keeps its own reference private and typed to the base view.
			_viewRef = new WeakReference<IDeliveryDetailsView>(view);
		}

		public void RecordDropoffOptionUpdate(DeliveryDropOffOption option)
		{
		}

		public void DeleteDeliveryInfoAsync(int deliveryInfoId)
		{
			// Don't wait for the task; the result comes back as a DeleteDeliveryInfoMessage.
			SafeTask.Run(() =>
			{
				BSClient.Instance.UserService.DeleteUserDeliveryInfoAsync(deliveryInfoId);
			}, "DeleteDeliveryInfoAsync");
		}

		private void OnDeleteDeliveryInfoMessage(DeleteDeliveryInfoMessage message)
		{
			if (_viewRef.TryGetTarget(out var view))
			{
				if (message.Success)
				{
					BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
					{
						view.ShowAddressDeleted();
					});
				}
				else
				{
					BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
					{
						view.ShowDeleteDeliveryInfoErrors(new string[] { Resources.UnknownErrorMessage });
					});
				}
			}

			return;
		}

		protected override OrderType GetOrderType()
		{
			return BSClient.Instance.CatalogService.OrderType;
		}

		internal override IList<WeakSubscription> GetSubscriptions()
		{
			return new List<WeakSubscription>
			{
				DeleteDeliveryInfoMessage.Subscribe(this, OnDeleteDeliveryInfoMessage)
			};
		}

		private readonly WeakReference<IDeliveryDetailsView> _viewRef;
	}
}
