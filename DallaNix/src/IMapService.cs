/*
 * Geocoding and autocomplete contract: forward and reverse lookups return AddressesRootObject,
 * suggestion requests return AutoCompleteRootObject, and a chosen AddressSuggestion is resolved to
 * an AddressRootObject. Suggestion and detail requests each take a Guid session token.
 */
using System.Threading.Tasks;

using DallaNix.Model.Json;
using System;
using Xamarin.Essentials;

namespace DallaNix
{
    public interface IMapService
    {
        void Start(bool reloadDetected);

        /// <summary>
        /// boundingBox is optional and defaults to null.
        /// </summary>
        Task<AddressesRootObject> GetLatLongFromAddress(string address, BoundingBox boundingBox = null);

        Task<AddressesRootObject> GetAddressFromLatLong(double latitude, double longitude);

        Task<AutoCompleteRootObject> GetAddressSuggestions(string input, Guid sessionToken, Location searchCenter, int searchRadius, bool restrictToAddress);

        Task<AddressRootObject> GetAddressSuggestionDetails(AddressSuggestion suggestion, Guid sessionToken);
    }
}
