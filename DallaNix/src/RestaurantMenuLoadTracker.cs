/*
 * Times a restaurant menu load from screen creation to the first render after the menu data
 * arrives. MenuScreenCreated starts a scenario and records the restaurant. The request, response
 * and update steps add elapsed-time stamps and the response size. MenuUpdated arms a flag, so the
 * next MenuRendered stamps the render and sends the event.
 */
namespace DallaNix
{
    public class RestaurantMenuLoadTracker : ScenarioTrackerBase
    {
        enum Event
        {
            MenuScreenCreatedTimeStamp,
            GetMenuItemsRequestSentTimeStamp,
            GetMenuItemsResponseReceivedTimeStamp,
            MenuUpdatedTimeStamp,
            MenuRenderedTimeStamp,
        }

        const string c_restaurantInfoKey = "RestaurantInfo";

        bool _nextLayoutIsForUpdate;

        public static RestaurantMenuLoadTracker Instance { get; } = new RestaurantMenuLoadTracker();

        public void MenuScreenCreated(RestaurantInfo restaurantInfo)
        {
            RunOnMainThread(() =>
                  {
                      Start();
                      // Stored as id and name; for example, id 12 gives "12 : " followed by the
                      // name.
                      StoreKeyValue(c_restaurantInfoKey, $"{restaurantInfo.id} : {restaurantInfo.name}");
                      StoreTimeStamp(Event.MenuScreenCreatedTimeStamp);
                  }
            );
        }


        public void GetMenuItemsRequestSent()
        {
            StoreTimeStamp(Event.GetMenuItemsRequestSentTimeStamp);
        }

        public void GetMenuItemsResponseReceived(int serverResponseLength)
        {
            RunOnMainThread(() =>
              {
                  // This is a length in characters; the base class stores it doubled, as bytes.
                  StoreServerResponseLength(serverResponseLength);
                  StoreTimeStamp(Event.GetMenuItemsResponseReceivedTimeStamp);
              }
            );
        }

        public void MenuUpdated()
        {
            RunOnMainThread(() =>
                 {
                     StoreTimeStamp(Event.MenuUpdatedTimeStamp);
                     // Arms the render step only while a scenario is running.
                     if (HasPropertyBag)
                     {
                         _nextLayoutIsForUpdate = true;
                     }
                 }
            );
        }

        public void MenuRendered()
        {
            // This step is not marshaled, so it must be called on the main thread, where Finish
            // asserts.
            if (_nextLayoutIsForUpdate)
            {
                _nextLayoutIsForUpdate = false;
                StoreTimeStamp(Event.MenuRenderedTimeStamp);
                Finish();
            }
        }

        void StoreTimeStamp(Event eventType)
        {
            RunOnMainThread(() =>
                {
                    StoreTimeStamp(eventType.ToString());
                }
            );
        }
    }
}
