/*
 * Presenter contract: loads the address book asynchronously and checks whether an address is in
 * use by an order.
 */
using DallaNix.Model.Json;
using System.Threading.Tasks;

namespace DallaNix
{
    public interface IAddressBookPresenter : IPresenter
    {
        Task LoadAddressBookAsync();
        bool AddressInUseForOrder(DeliveryInfo deliveryInfo);
    }
}
