/*
 * Presenter for changing an order's delivery address. After RegisterOwner it can create a user
 * address and get an int back, change the address of an order, test a location candidate, and load
 * in-range addresses.
 */
using System.Threading.Tasks;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface ISelfHelpChangeAddressPresenter : IPresenter
    {
        void RegisterOwner(ISelfHelpChangeAddressView view);

        Task<int> CreateUserAddress(DeliveryInfo deliveryInfo);

        Task ChangeOrderAddress(int orderId, DeliveryInfo deliveryInfo);

        Task<bool> TrySetLocationCandidate(DeliveryInfo locationInfo);

        Task LoadAddressBookInRange();
    }
}
