/*
 * Collects address, second-line, label and instruction edits through Record calls, keeps the
 * original and updated delivery info apart, and saves them with UpdateDeliveryInfoAsync.
 */
using System.Threading.Tasks;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IDeliveryDetailsBasePresenter : IPresenter
    {
        DeliveryInfo GetUpdatedDeliveryInfo();

        DeliveryInfo GetOriginalDeliveryInfo();

        void RecordAddressUpdate(BSAddress address);

        void RecordAddressLine2Update(string line2);

        void RecordAddressLabelUpdate(string label);

        void RecordDeliveryInstructionsUpdate(string instructions);

        Task UpdateDeliveryInfoAsync(bool deliveryInfoInUseForOrder, bool updateCatalogDeliveryInfo);
    }
}
