/*
 * Tracks, for each restaurant id, its position in a preferred list, its menu views per navigation
 * source and any order placed from it. Updates are posted to the main thread and go into one
 * static dictionary through EnsureRestaurant, which creates records on demand. At session end, one
 * event is sent per restaurant that was viewed or ordered. The logger is then flushed and all
 * records are cleared, so the counts cover a single session.
 */
using DallaNix.Model.Json;
using mParticle.Xamarin;
using System.Collections.Generic;
using System.Linq;

namespace DallaNix
{
    public class PreferredPlacementLogger
    {
        /// <summary>
        /// Marks restaurants that are not in the preferred list; it is logged as "-1".
        /// </summary>
        const int c_notPreferredIndex = -1;

        class RestaurantData
        {
            /// <summary>
            /// Zero means no order was recorded.
            /// </summary>
            public int OrderId;
            public int PreferredIndex = c_notPreferredIndex;
            /// <summary>
            /// Holds one counter per navigation source, indexed by the enum's integer value; Count
            /// gives the array length and is not itself a source.
            /// </summary>
            public int[] ViewCount = new int[(int)RestaurantMenuPresenter.NavigationSource.Count];
        }

        static Dictionary<int, RestaurantData> s_restaurantData = new Dictionary<int, RestaurantData>();
        public static void AddPreferredRestaurants(IList<RestaurantEntry> restaurants)
        {
            // The dictionary is only touched through main-thread callbacks, which EnsureRestaurant
            // asserts.
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
               {
                   if (restaurants?.Count > 0)
                   {
                       for (int i = 0; i < restaurants.Count; i++)
                       {
                           var entry = restaurants[i];
                           // Passes the list position, so a restaurant id that appears twice keeps
                           // its later position.
                           EnsureRestaurant(entry.location.id, i);
                       }
                   }
               }
            );
        }

        public static void RestaurantViewed(int id, RestaurantMenuPresenter.NavigationSource navigationSource)
        {
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                  {
                      // Creates the record if needed and leaves its preferred index unchanged.
                      EnsureRestaurant(id).ViewCount[(int)navigationSource]++;
                  }
              );
        }

        public static void OrderPlaced(int restaurantId, int orderId)
        {
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                  {
                      EnsureRestaurant(restaurantId).OrderId = orderId;
                  }
              );
        }

        public static void LogSessionEnd()
        {
            foreach (var item in s_restaurantData)
            {
                // Restaurants that were only listed as preferred, with no view and no order, are
                // skipped.
                if (item.Value.ViewCount.Sum() > 0 || item.Value.OrderId != 0)
                {
                    Dictionary<string, string> attributeMap = new Dictionary<string, string>
                    {
                        { "RestaurantId", item.Key.ToString() },
                        { "PreferredIndex", item.Value.PreferredIndex.ToString() },
                        { "OrderId", item.Value.OrderId.ToString() }
                    };

                    for (int i = 0; i < (int)RestaurantMenuPresenter.NavigationSource.Count; i++)
                    {
                        // Adds one attribute per source, named MenuViewedVia followed by the
                        // source's enum name.
                        attributeMap.Add(
                            $"MenuViewedVia{(RestaurantMenuPresenter.NavigationSource)i}",
                            item.Value.ViewCount[i].ToString()
                        );
                    }
                    BSClient.Instance.Logger.TrackEvent("PreferredPlacementLogger", attributeMap, EventType.Navigation);
                }
            }
            BSClient.Instance.Logger.Flush();
            // Clearing after the flush starts the next session with no records, including
            // preferred positions.
            s_restaurantData.Clear();
        }

        public static RestaurantMenuPresenter.NavigationSource GetNavigationSource(int id, SortOrder sortOrder)
        {
            RestaurantMenuPresenter.NavigationSource result = RestaurantMenuPresenter.NavigationSource.Count;
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                {
                    // Only the BestMatch sort counts as preferred placement; the source is 1 for a
                    // preferred restaurant under that sort and 0 otherwise.
                    bool isPreferredSortOrder = sortOrder == SortOrder.BestMatch  && IsPreferredRestaurant(id);
                    result = (RestaurantMenuPresenter.NavigationSource)(isPreferredSortOrder ? 1 : 0);
                }
             );

            return result;
        }

        static RestaurantData EnsureRestaurant(int id, int scrollerIndex = c_notPreferredIndex)
        {
            DebugEx.AssertIsMainThread();
            if (!s_restaurantData.TryGetValue(id, out RestaurantData data))
            {
                data = new RestaurantData();
                s_restaurantData.Add(id, data);
            }

            // Calls without an index keep any earlier preferred position.
            if (scrollerIndex != c_notPreferredIndex)
            {
                data.PreferredIndex = scrollerIndex;
            }

            return data;
        }

        static bool IsPreferredRestaurant(int restaurantId)
        {
            DebugEx.AssertIsMainThread();
            // A restaurant counts as preferred only if it has a record with a real list position.
            return s_restaurantData.Any(kvp => kvp.Key == restaurantId && kvp.Value.PreferredIndex != c_notPreferredIndex);
        }
    }
}
