/*
 * Times a restaurant search from a query change to the rendering of its results.
 * SearchQueryChanged starts a scenario and records the query and whether it is a preview. The
 * request and response steps add time stamps and the result count. The response also arms a flag,
 * so the next results render finishes the scenario and sends the event.
 */
namespace DallaNix
{
    public class RestaurantSearchTracker : ScenarioTrackerBase
    {
        enum Event
        {
            SearchQueryChangedTimeStamp,
            SearchRestaurantRequestSentTimeStamp,
            SearchRestaurantResponseReceivedTimeStamp,
            ResultRenderedTimeStamp,
        }

        const string c_queryKeyName = "SearchQuery";

        bool _isPreview;
        bool _nextLayoutIsForUpdate;

        public static RestaurantSearchTracker Instance { get; } = new RestaurantSearchTracker();

        public void SearchQueryChanged(bool isPreview, string query)
        {
            RunOnMainThread(
                () =>
                {
                    // Each query change restarts the scenario, discarding the data of a search
                    // still in progress.
                    Start();
                    _isPreview = isPreview;
                    StoreKeyValue(c_queryKeyName, query);
                }
            );
        }

        public void SearchRestaurantRequestSent()
        {
            StoreTimeStamp(Event.SearchRestaurantRequestSentTimeStamp);
        }

        public void SearchRestaurantReponseReceived(int resultCount)
        {
            RunOnMainThread(() =>
                {
                    StoreTimeStamp(Event.SearchRestaurantResponseReceivedTimeStamp);
                    StoreResultCount(resultCount);
                    // Arms the render step only while a scenario is running, so renders with no
                    // search pending send nothing.
                    if (HasPropertyBag)
                    {
                        _nextLayoutIsForUpdate = true;
                    }
                }
            );

        }

        public void ResultsRendered()
        {
            RunOnMainThread(() =>
                  {
                      if (_nextLayoutIsForUpdate)
                      {
                          _nextLayoutIsForUpdate = false;
                          StoreTimeStamp(Event.ResultRenderedTimeStamp);
                          Finish();
                      }
                  }
            );
        }

        void StoreTimeStamp(Event eventType)
        {
            RunOnMainThread(() =>
                {
                    StoreTimeStamp(eventType.ToString());
                }
            );
        }

        /// <summary>
        /// Read at Finish, so the suffix follows the latest query change; for example,
        /// "RestaurantSearchTracker Preview".
        /// </summary>
        protected override string EventName => base.EventName + " " + (_isPreview ? "Preview" : "Results");
    }
}
