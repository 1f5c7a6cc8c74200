/*
 * Callbacks for the address change screen: a list of DeliveryInfo entries, and asynchronous
 * success and error reports for a chosen address.
 */
using System.Threading.Tasks;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface ISelfHelpChangeAddressView
    {
        void ShowDeliveryInfos(DeliveryInfo[] deliveryInfos);

        Task ShowAddressChanged(DeliveryInfo deliveryInfo);

        Task ShowAddressChangeError(DeliveryInfo deliveryInfo, string details);
    }
}
