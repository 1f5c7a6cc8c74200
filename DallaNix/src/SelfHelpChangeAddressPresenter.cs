/*
 * Changes the delivery address of an existing order and reports outcomes to a view held through a
 * weak reference. LoadAddressBookInRange fetches suggested addresses for the order and shows only
 * those in range. CreateUserAddress saves a new address and returns its id, and ChangeOrderAddress
 * switches the order to an address id. RegisterOwner must run before any method that reads the
 * view reference.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DallaNix
{
    public class SelfHelpChangeAddressPresenter
        : BasePresenter
        , ISelfHelpChangeAddressPresenter
    {
        private System.WeakReference<ISelfHelpChangeAddressView> _viewRef;
        private int _orderId;
        private DeliveryInfo _deliveryInfo;

        public SelfHelpChangeAddressPresenter(int orderId)
        {
            _orderId = orderId;
        }

        public void RegisterOwner(ISelfHelpChangeAddressView view)
        {
            _viewRef = new System.WeakReference<ISelfHelpChangeAddressView>(view);
        }

        public async System.Threading.Tasks.Task<int> CreateUserAddress(DeliveryInfo deliveryInfo)
        {
            // The id stays -1 when the response is null or unsuccessful.
            int addressId = -1;
            CreateUserAddressResponse createUserAddressResponse = await BSClient.Instance.BSService.CreateUserAddressAsync(deliveryInfo);

            DebugEx.AssertIsMainThread();
            if (createUserAddressResponse != null)
            {
                if (createUserAddressResponse.IsSuccess)
                {
                    addressId = createUserAddressResponse.userAddress.Id;
                    // Drops cached delivery infos so the newly created address appears on the next
                    // read.
                    BSClient.Instance.UserService.ClearUserDeliveryInfosCache();
                }
                else
                {
                    ISelfHelpChangeAddressView view;
                    // An error is shown only for a valid response that was not a success; a null
                    // response reports nothing.
                    if (createUserAddressResponse.IsValid && _viewRef.TryGetTarget(out view))
                    {
                        view.ShowAddressChangeError(deliveryInfo, "We encountered an error changing the order's address. Please try again.");
                    }
                }
            }

            return addressId;
        }

        public async System.Threading.Tasks.Task ChangeOrderAddress(int orderId, DeliveryInfo deliveryInfo)
        {
            // The backend receives only the address id of deliveryInfo, and the order id comes
            // from the argument rather than the stored one.
            ChangeAddressResponse response = await BSClient.Instance.BSService.ChangeOrderAddress(orderId, deliveryInfo.Id);
            DebugEx.AssertIsMainThread();
            if (response != null)
            {
                if (response.IsSuccess)
                {
                    ISelfHelpChangeAddressView view;
                    if (_viewRef.TryGetTarget(out view))
                    {
                        await view.ShowAddressChanged(deliveryInfo);
                    }
                }
                else
                {
                    ISelfHelpChangeAddressView view;
                    if (response.errors != null && _viewRef.TryGetTarget(out view))
                    {
                        // Only the first error message is shown.
                        await view.ShowAddressChangeError(deliveryInfo, response.errors[0].message);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the candidate and always reports acceptance.
        /// </summary>
        public Task<bool> TrySetLocationCandidate(DeliveryInfo locationInfo)
        {
            _deliveryInfo = locationInfo;
            return Task.FromResult(true);
        }

        public async Task LoadAddressBookInRange()
        {
            // ConfigureAwait(false) may resume off the main thread, hence the
            // BeginInvokeOnMainThread below.
            UserAddressesResponse response = await BSClient.Instance.BSService.GetOrderAddressSuggestions(_orderId).ConfigureAwait(false);
            if (response != null && response.IsSuccess && _viewRef.TryGetTarget(out var view))
            {
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                {
                    view.ShowDeliveryInfos(response.results.Where(r => r.inRangeForOrder).ToArray());
                });
            }
        }

        internal override IList<WeakSubscription> GetSubscriptions()
        {
            return default(IList<WeakSubscription>);
        }
    }
}
