using System;
using System.Threading.Tasks;
using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// One line of the address search: either a saved address, which is complete, or a map
    /// suggestion, whose details are looked up when it is picked.
    /// </summary>
    public class AutoCompleteSuggestion
    {
        private readonly DeliveryInfo _deliveryInfo;
        private readonly AddressSuggestion _addressSuggestion;

        public AutoCompleteSuggestion(DeliveryInfo deliveryInfo)
        {
            _deliveryInfo = deliveryInfo;
        }

        public AutoCompleteSuggestion(AddressSuggestion addressSuggestion)
        {
            _addressSuggestion = addressSuggestion;
        }

        /// <summary>
        /// The line the search list shows.
        /// </summary>
        public string Text => _deliveryInfo?.FormattedAddressLines1and2 ?? _addressSuggestion?.description;

        /// <summary>
        /// Null when the map service cannot give the suggestion's details.
        /// </summary>
        public async Task<DeliveryInfo> GetDeliveryInfo(Guid sessionToken)
        {
            if (_deliveryInfo != null)
            {
                return _deliveryInfo;
            }

            var details = await BSClient.Instance.MapService.GetAddressSuggestionDetails(_addressSuggestion, sessionToken).ConfigureAwait(false);
            if (details == null || !details.IsSuccess || details.result == null)
            {
                return null;
            }

            return details.result.ToBSAddress().ToDeliveryInfo();
        }
    }
}
