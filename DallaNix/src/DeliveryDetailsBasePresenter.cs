/*
 * Edits a delivery info as a working clone and commits it to the original only after the update
 * goes through. The Record methods change the clone and mark the edit as non-empty.
 * UpdateDeliveryInfoAsync then sends saved addresses to the user service, copies the clone into
 * the original, checks the delivery zone and refreshes the catalog's delivery candidate, reporting
 * to a weakly held view. Subclasses supply the order type used for the backend request and the
 * zone check.
 */
using DallaNix.Messages;
using DallaNix.Model.Json;
using DallaNix.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DallaNix
{
	public abstract class DeliveryDetailsBasePresenter : BasePresenter, IDeliveryDetailsBasePresenter
	{
		public DeliveryDetailsBasePresenter(DallaNix.Model.Json.DeliveryInfo originalDeliveryInfo, IDeliveryDetailsBaseView view)
		{
			_originalDeliveryInfo = originalDeliveryInfo;
			// Edits go to this clone, so the original stays unchanged until a successful update
			// copies the clone back into it.
			_updatedDeliveryInfo = _originalDeliveryInfo.Clone();

			_viewRef = new WeakReference<IDeliveryDetailsBaseView>(view);
		}

		protected abstract OrderType GetOrderType();

		protected DallaNix.Model.Json.DeliveryInfo OriginalDeliveryInfo
		{
			get { return _originalDeliveryInfo; }
		}
		protected DallaNix.Model.Json.DeliveryInfo UpdatedDeliveryInfo
		{
			get { return _updatedDeliveryInfo; }
		}

		public DallaNix.Model.Json.DeliveryInfo GetUpdatedDeliveryInfo()
		{
			return _updatedDeliveryInfo;
		}

		public DallaNix.Model.Json.DeliveryInfo GetOriginalDeliveryInfo()
		{
			return _originalDeliveryInfo;
		}

		public bool IsEmptyUpdate()
		{
			return !_deliveryInfoUpdateCalled;
		}

		public void RecordAddressUpdate(BSAddress address)
		{
			_deliveryInfoUpdateCalled = true;

			// Carries the saved flag from the current address onto the replacement, because that
			// flag decides whether UpdateDeliveryInfoAsync sends the change to the server.
			address.IsSaved = _updatedDeliveryInfo.Address.IsSaved;

			_updatedDeliveryInfo.Address = address;
		}

		public void RecordAddressLine2Update(string line2)
		{
			_deliveryInfoUpdateCalled = true;

			_updatedDeliveryInfo.Address.AddressLine2 = line2;
		}

		public void RecordAddressLabelUpdate(string label)
		{
			_deliveryInfoUpdateCalled = true;

			_updatedDeliveryInfo.Label = label;
		}

		public void RecordDeliveryInstructionsUpdate(string instructions)
		{
			_deliveryInfoUpdateCalled = true;

			_updatedDeliveryInfo.Notes = instructions;
		}

		public async Task UpdateDeliveryInfoAsync(bool deliveryInfoInUseForOrder, bool updateCatalogDeliveryInfo)
		{
			DebugEx.Assert(UpdatedDeliveryInfo.Id == -1 || UpdatedDeliveryInfo.Address.IsSaved);

			// This starts as true, so with no edits, or with an unsaved address, the catalog step
			// and the completion call still run.
			bool backendUpdateSucceeded = true;

			if (!IsEmptyUpdate())
			{
				//	Only send this message to the server if we're talking about a saved address.
				if (UpdatedDeliveryInfo.Address.IsSaved)
				{
					backendUpdateSucceeded = await BSClient.Instance.UserService.UpdateDeliveryInfoAsync(UpdatedDeliveryInfo.Id,UpdatedDeliveryInfo.ToUpdateObject(GetOrderType()));
					if ((!backendUpdateSucceeded) && _viewRef.TryGetTarget(out var view))
					{
						view.ShowAddressUpdateFailed();
					}
				}

				if (backendUpdateSucceeded)
				{
					//	Copy the updated delivery location into the original delivery info.
					UpdatedDeliveryInfo.CopyTo(OriginalDeliveryInfo);

					if (deliveryInfoInUseForOrder && GetOrderType() != OrderType.Pickup)
					{
						AppLocationAvailability serverLocationAvailableForDelivery = await BSClient.Instance.CatalogService.IsLocationInDeliverableZone(OriginalDeliveryInfo);
						// An out-of-range result is shown, but the update still continues to
						// completion.
						if ((serverLocationAvailableForDelivery != AppLocationAvailability.DallaNix) && _viewRef.TryGetTarget(out var view))
						{
							view.ShowAddressOutOfRange(serverLocationAvailableForDelivery);
						}
					}
				}
			}

			if (backendUpdateSucceeded && updateCatalogDeliveryInfo)
			{
				OriginalDeliveryInfo.AskedForDetails = true;
				UpdatedDeliveryInfo.AskedForDetails = true;

				var activeCandidate = BSClient.Instance.CatalogService.DeliveryInfoCandidate;
				// The catalog candidate is replaced only when none exists or it is this same
				// delivery info, so a different active address is not overridden.
				if (activeCandidate == null || activeCandidate.Id == OriginalDeliveryInfo.Id)
				{
					await BSClient.Instance.CatalogService.TrySetDeliveryInfoCandidate(OriginalDeliveryInfo);
				}
			}

			if (backendUpdateSucceeded && _viewRef.TryGetTarget(out var viewPostUpdate))
			{
				viewPostUpdate.ShowAddressUpdateComplete();
			}
		}

		private readonly DallaNix.Model.Json.DeliveryInfo _originalDeliveryInfo;
		private readonly DallaNix.Model.Json.DeliveryInfo _updatedDeliveryInfo;

		private bool _deliveryInfoUpdateCalled;

		private readonly WeakReference<IDeliveryDetailsBaseView> _viewRef;
	}
}
