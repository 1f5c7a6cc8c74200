/*
 * Adds drop-off option recording and address deletion by id to the base delivery details
 * presenter.
 */
namespace DallaNix
{
    public interface IDeliveryDetailsPresenter : IDeliveryDetailsBasePresenter, IPresenter
    {
        void RecordDropoffOptionUpdate(DeliveryDropOffOption option);

        void DeleteDeliveryInfoAsync(int deliveryInfoId);
    }
}
