/*
 * Suggestions view callbacks for a system alert, incremental results with images to preload, and
 * an empty result.
 */
using System.Collections.Generic;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IRestaurantSuggestionsView
    {
        void ShowSystemAlert(SystemAlertInfo systemAlertInfo);

        void ShowIncrementalResults(IList<string> imagesToPreload);

        void ShowNoResults();
    }
}
