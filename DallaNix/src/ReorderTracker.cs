/*
 * Times a reorder from the reorder click to the rendered checkout, using the base tracker's
 * property bag. ReorderClicked starts the scenario and records the order id, type and total. Later
 * calls add mismatch flags, item validation counts and elapsed-time stamps. ItemsAddedToCart arms
 * a flag, so the next CheckoutRendered stamps the render, fills any missing mismatch flags with
 * false and sends the event. ReorderCancelled sends the event early.
 */
using DallaNix.Model.Json;

namespace DallaNix
{
    public class ReorderTracker : ScenarioTrackerBase
    {
        enum Event
        {
            ReorderClickedStamp,
            ValidateReorderItemsRequestSentTimeStamp,
            ValidateReorderItemsResponseReceivedTimeStamp,
            ReorderCancelledTimeStamp,
            ItemsAddedToCartTimeStamp,
            CheckoutRenderedTimeStamp,
        }

        const string c_orderIdKey = "OrderId";
        const string c_orderType = "OrderType";
        const string c_totalKey = "Total";
        const string c_validFoodItemCountKey = "ValidFoodItemCount";
        const string c_invalidFoodItemCountKey = "InvalidFoodItemCount";
        const string c_restaurantMismatchKey = "RestaurantMismatch";
        const string c_orderTypeMismatchKey = "OrderTypeMismatch";

        Order _order;
        bool _hasRestaurantMismatch;
        bool _hasOrderTypeMismatch;
        bool _nextLayoutIsForUpdate;

        public static ReorderTracker Instance { get; } = new ReorderTracker();

        public void ReorderClicked(Order order)
        {
            RunOnMainThread(() =>
                {
                    // Start replaces any unfinished bag, so a second click discards the earlier
                    // scenario's data.
                    Start();
                    StoreKeyValue(c_orderIdKey, order.Id);
                    StoreKeyValue(c_orderType, order.OrderTypeData.Name);
                    StoreKeyValue(c_totalKey, order.Total);
                }
            );
        }

        public void RestaurantMismatch()
        {
            // Stored only when a mismatch happens; CheckoutRendered supplies false otherwise.
            StoreKeyValue(c_restaurantMismatchKey, true);
        }

        public void OrderTypeMismatch()
        {
            StoreKeyValue(c_orderTypeMismatchKey, true);
        }

        public void ValidateReorderItemsRequestSent()
        {
            StoreTimeStamp(Event.ValidateReorderItemsRequestSentTimeStamp);
        }

        public void ValidateReorderItemsResponseReceived()
        {
            StoreTimeStamp(Event.ValidateReorderItemsResponseReceivedTimeStamp);
        }

        public void ValidatedReorderItems(int validFoodItemCount, int invalidFoodItemCount)
        {
            StoreKeyValue(c_validFoodItemCountKey, validFoodItemCount);
            StoreKeyValue(c_invalidFoodItemCountKey, invalidFoodItemCount);
        }

        public void ItemsAddedToCart()
        {
            RunOnMainThread(() =>
                {
                    StoreTimeStamp(Event.ItemsAddedToCartTimeStamp);
                    // Arms the render step only while a scenario is running, so a checkout render
                    // without a reorder sends nothing.
                    if (HasPropertyBag)
                    {
                        _nextLayoutIsForUpdate = true;
                    }
                }
            );
        }

        public void ReorderCancelled()
        {
            RunOnMainThread(() =>
                {
                    StoreTimeStamp(Event.ReorderCancelledTimeStamp);     
                    // Finishing here drops the bag, so a later checkout render has no scenario to
                    // complete.
                    Finish();           
                }
            );
        }

        public void CheckoutRendered()
        {
            RunOnMainThread(() =>
                  {
                      if (_nextLayoutIsForUpdate)
                      {
                          _nextLayoutIsForUpdate = false;
                          StoreTimeStamp(Event.CheckoutRenderedTimeStamp);
                          // onlyStoreIfKeyNotFound keeps an earlier true value instead of adding a
                          // suffixed duplicate key.
                          StoreKeyValue(c_restaurantMismatchKey, false, onlyStoreIfKeyNotFound: true);
                          StoreKeyValue(c_orderTypeMismatchKey, false, onlyStoreIfKeyNotFound: true);
                          Finish();
                      }
                  }
            );
        }

        /// <summary>
        /// Uses the enum name as the key and runs on the main thread, as the base overload asserts.
        /// </summary>
        void StoreTimeStamp(Event eventName)
        {
            RunOnMainThread(() =>
                {
                    StoreTimeStamp(eventName.ToString());
                }
            );
        }
    }
}
