/*
 * Runs one address autocomplete session. The search center, radius, address-only flag and a new
 * random session token are fixed at construction. Each suggestion search and detail lookup reuses
 * them, so requests from the same session carry the same token.
 */
using System;
using System.Threading.Tasks;
using DallaNix.Model.Json;
using Xamarin.Essentials;


namespace DallaNix
{
    public class AutoCompleteSession
    {
        /// <summary>
        /// The token is created once per instance, so a new session needs a new instance.
        /// </summary>
        private Guid _sessionToken;
        private Xamarin.Essentials.Location _searchCenter;
        private int _searchRadius;
        private bool _restrictToAddress;
        public AutoCompleteSession(Xamarin.Essentials.Location searchCenter, int searchRadius, bool restrictToAddress)
        {
            _sessionToken = Guid.NewGuid();
            _searchCenter = searchCenter;
            _searchRadius = searchRadius;
            _restrictToAddress = restrictToAddress;
        }

        public async Task SearchForSuggestions(string searchString, int sequenceNumber)
        {
            // Passes the caller's sequence number through unchanged, along with the fixed session
            // settings.
            await BSClient.Instance.LocationService.SearchForMatchingAddressesAsync(
                        searchString,
                        _sessionToken,
                        _searchCenter,
                        _searchRadius,
                        sequenceNumber,
                        _restrictToAddress)
                        .ConfigureAwait(continueOnCapturedContext: false);
        }

        public async Task<DeliveryInfo> GetSuggestionDetail(AutoCompleteSuggestion suggestion)
        {
            return await suggestion.GetDeliveryInfo(_sessionToken);
        }
    }
}
