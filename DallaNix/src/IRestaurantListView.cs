/*
 * Callbacks that the restaurant list presenter makes to its screen: system alerts, each batch of
 * search results with image URLs to preload, and search errors.
 */
using System.Collections.Generic;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IRestaurantListView
    {
        void ShowSystemAlert(SystemAlertInfo systemAlertInfo);
        /// <summary>
        /// numRequested carries the MaxResults of the search that produced this batch.
        /// </summary>
        void ShowIncrementalSearchResults(IEnumerable<RestaurantEntry> entries, IList<string> imagesToPreload, int numRequested);
        void ShowSearchError(string errorText);
    }
}
