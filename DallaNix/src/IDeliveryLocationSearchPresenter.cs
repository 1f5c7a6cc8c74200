using DallaNix.Model.Json;
using System.Threading.Tasks;

namespace DallaNix
{
    /// <summary>
    /// The view to handle search for new locations invoked
    /// from the location presenter.
    /// </summary>
    public interface IDeliveryLocationSearchPresenter : IPresenter
    {
        /// <summary>
        /// Checks deliverability without changing the candidate address.
        /// </summary>
        Task<AppLocationAvailability> CheckLocationInDeliverableZone(DeliveryInfo locationInfo);

        /// <summary>
        /// Checks an address against an existing order rather than a new cart.
        /// </summary>
        Task<ChangeAddressResponse> CheckAddressForOrder(int orderId, DeliveryAddress address);

        /// <summary>
        /// Sets the last searched delivery info cart candidate.
        /// It will be set as the current cart once the address is found to be valid.
        /// </summary>
        void SetLastSearchedDeliveryInfo(DeliveryInfo locationInfo);

        /// <summary>
        /// Start and End bracket one autocomplete session, so suggestion and detail requests share
        /// one session token.
        /// </summary>
        void StartAddressSearchSession();

        void EndAddressSearchSession();

        /// <summary>
        /// Turns a chosen suggestion into a full delivery address.
        /// </summary>
        Task<DeliveryInfo> ResolveSearchedAddress(AutoCompleteSuggestion suggestion);

        OrderType GetOrderType();
    }
}
