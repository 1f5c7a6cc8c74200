/*
 * Lets a presenter push autocomplete results or an error message, and exposes AddressSearchEntered
 * so subscribers receive address searches.
 */
using System;
using System.Collections.Generic;

namespace DallaNix
{
    public interface IDeliveryLocationSearchView
    {
        void ShowSearchResults(IList<AutoCompleteSuggestion> results, bool IsGoogle);

        void ShowSearchError(string errorMessage);

        event EventHandler<AddressSearchEventArgs> AddressSearchEntered;
    }
}
