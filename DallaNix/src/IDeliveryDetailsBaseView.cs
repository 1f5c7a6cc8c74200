/*
 * Callbacks for the outcome of a delivery address update: out of range, complete or failed.
 */
namespace DallaNix
{
    public interface IDeliveryDetailsBaseView
    {
        void ShowAddressOutOfRange(AppLocationAvailability locationAvailability);

        void ShowAddressUpdateComplete();

        void ShowAddressUpdateFailed();
    }
}
