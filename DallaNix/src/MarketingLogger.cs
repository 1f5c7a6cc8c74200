/*
 * Sends named marketing analytics events through the client's logger, each with a string-to-string
 * property map. The nested dictionary type fills every map with user, platform, session and app
 * version values. When given them, it also adds restaurant, menu item and order details. The
 * static methods then add entries specific to each event and choose an event category. Typed Add
 * overloads turn ints, bools, doubles and order types into strings, so collection initializers can
 * mix these value types.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using mParticle.Xamarin;

using Xamarin.Essentials;

using DallaNix.Model.Json;

namespace DallaNix
{
    public class MarketingLogger
    {
        /// <summary>
        /// Because it derives from Dictionary, every Add throws on a key that is already present,
        /// including collection-initializer entries. So keys added for an event must not repeat the
        /// keys the constructor adds for the arguments it was given.
        /// </summary>
        class MarketingProperties : Dictionary<string, string>
        {
            public MarketingProperties(RestaurantInfo restaurant = null, FoodMenuItem foodItem = null, Order order = null)
            {
                // These base entries go into every event, including maps built with no arguments.
                Add("user_id", BSClient.Instance.DataService.Id);
                Add("platform", BSClient.Instance.DeviceService.OSName);
                Add("opco", "JALVIVIO");
                Add("session_id", BSClient.Instance.DeviceService.SessionId);
                Add("app_version", BSClient.Instance.DeviceService.Version);

                // Each optional argument adds its own block of keys only when it is not null.
                if (restaurant != null)
                {
                    Add("restaurant_id", restaurant.id);
                    Add("restaurant_name", restaurant.name);
                }

                if (foodItem != null)
                {
                    Add("menu_item_id", foodItem.id);
                    Add("menu_item_name", foodItem.name);
                    Add("price", foodItem.sellPrice);
                    Add("quantity", foodItem.Quantity);
                    Add("special_instructions_added", foodItem.HasSpecialInstructions());

                }

                if (order != null)
                {
                    Add("order_id", order.Id);
                    Add("order_method", order.OrderType);
                    // Stored as the negation of isAsap, so an ASAP order logs "False".
                    Add("is_future_order", !order.isAsap);
                    // Logged as "False" for every order.
                    Add("is_group_order", false);
                    // Total item count over the grouped lines; for example, lines with qty 2 and 3
                    // give "5".
                    Add("item_quantity", order.GroupedItems.Sum(i => i.qty));
                    // The promo code is read from the cart service, not from the order.
                    Add("promo_code", BSClient.Instance.CartService.PromoCode);
                    Add("subtotal", order.Subtotal);
                    Add("delivery_fee", order.DeliveryCharge);
                    Add("customer_service_fee_total", order.ServiceCharge);
                    Add("sales_tax", order.SalesTax);
                    Add("gratuity", order.TotalTip);
                    Add("total", order.Total);
                }
            }

            /// <summary>
            /// Converts with ToString; for example, 3 becomes "3".
            /// </summary>
            public void Add(string key, int value)
            {
                Add(key, value.ToString());
            }

            /// <summary>
            /// Produces "True" or "False".
            /// </summary>
            public void Add(string key, bool value)
            {
                Add(key, value.ToString());
            }

            /// <summary>
            /// Formatted with the current culture, so the decimal separator depends on device
            /// settings.
            /// </summary>
            public void Add(string key, double value)
            {
                Add(key, value.ToString());
            }

            /// <summary>
            /// Stores the enum member's name.
            /// </summary>
            public void Add(string key, OrderType value)
            {
                Add(key, value.ToString());
            }
        }

        public static void CreateAccountSucceeded()
        {
            BSClient.Instance.Logger.TrackEvent("v2_registration_succeeded", new MarketingProperties(), EventType.UserContent);
        }

        public static void CreateAccountFailed(string reason)
        {
            // A null reason is allowed and stored as a null value.
            BSClient.Instance.Logger.TrackEvent("v2_registration_failed", new MarketingProperties
            {
                { "reason", reason }
            },
                    eventType: EventType.UserContent);
        }

        public static void RestaurantSearched(IRestaurantSearchParameters searchParams, RestaurantEntry[] restaurants)
        {
            // Search-specific entries are added on top of the base entries, because no restaurant,
            // item or order is passed in.
            var marketingProperties = new MarketingProperties
            {
                { "search_term", searchParams.Query },
                { "order_method", searchParams.SelectedFilters.OrderType },
                { "sort_order", searchParams.SelectedFilters.SortOrder.ToString() },
            };

            marketingProperties.Add("cuisine_filter", searchParams.SelectedFilters.CuisineCategoryIds?.ToString());

            // When ExpectedDateTime is null, both interpolated parts are empty and the value is a
            // single space.
            marketingProperties.Add("expected_datetime", $"{searchParams.ExpectedDateTime?.ToShortDateString()} {searchParams.ExpectedDateTime?.TimeOfDay}");

            marketingProperties.Add("search_address", searchParams.SearchLocation.FormattedAddress);

            // Comma-joined location ids; for example, ids 4 and 9 give "4,9". The value is null
            // when no array is passed and an empty string for an empty array.
            marketingProperties.Add("restaurant_ids", restaurants != null ? string.Join(",", restaurants.Select(r => r.location.id)) : null);

            BSClient.Instance.Logger.TrackEvent("v2_restaurant_searched", marketingProperties, EventType.Search);
        }

        public static void RestaurantSelected(RestaurantInfo restaurant, bool isFeatured, bool fromSuggestions, int index)
        {
            // The restaurant goes to the constructor, so the extra keys here must avoid
            // restaurant_id and restaurant_name.
            BSClient.Instance.Logger.TrackEvent("v2_restaurant_selected", new MarketingProperties(restaurant)
            {
                { "cuisine_type", restaurant.cuisines },
                { "list_source", fromSuggestions ? "suggestions" : "search" },
                { "is_featured", isFeatured },
                { "index", index },
            }, EventType.Navigation);
        }

        public static void MenuItemSelected(RestaurantInfo restaurant, FoodMenuItem item)
        {
            // No menu item is passed to the constructor, so the item keys are added by hand here;
            // the picture URL is logged only by this event.
            BSClient.Instance.Logger.TrackEvent("v2_menu_item_selected", new MarketingProperties(restaurant)
            {
                { "menu_item_id", item.id },
                { "menu_item_name", item.name },
                { "price", item.sellPrice },
                { "picture", item.ImageUrl },
            }, EventType.Navigation);
        }

        public static void MenuItemAddedToCart(RestaurantInfo restaurant, FoodMenuItem item)
        {
            // The constructor adds the full item block: id, name, price, quantity and whether
            // special instructions were added.
            BSClient.Instance.Logger.TrackEvent("v2_menu_item_added_to_cart", new MarketingProperties(restaurant, item), EventType.Transaction);
        }

        public static void MenuItemUpdated(RestaurantInfo restaurant, FoodMenuItem item)
        {
            BSClient.Instance.Logger.TrackEvent("v2_menu_item_updated", new MarketingProperties(restaurant, item), EventType.Transaction);
        }

        public static void MenuItemRemoved(RestaurantInfo restaurant, FoodMenuItem item)
        {
            BSClient.Instance.Logger.TrackEvent("v2_menu_item_removed", new MarketingProperties(restaurant, item), EventType.Transaction);
        }

        public static void PromoCodeSucceeded(int restaurantId, string promoCode)
        {
            BSClient.Instance.Logger.TrackEvent("v2_promo_code_redeemed", new MarketingProperties
            {
                { "restaurant_id", restaurantId },
                { "promo_code", promoCode }
            },
                    eventType: EventType.Transaction);
        }

        public static void PromoCodeFailed(int restaurantId, string promoCode, string reason)
        {
            BSClient.Instance.Logger.TrackEvent("v2_promo_code_failed", new MarketingProperties
            {
                { "restaurant_id", restaurantId },
                { "promo_code", promoCode },
                { "reason", reason }
            },
                    eventType: EventType.Transaction);
        }

        public static void PlaceOrderSucceeded(Order order)
        {
            // Passes both the converted restaurant and the order, so the event carries restaurant
            // fields and all order fields.
            BSClient.Instance.Logger.TrackEvent("v2_payment_succeeded", new MarketingProperties(order.Restaurant.ToRestaurantInfo(), order: order), EventType.Transaction);
        }

        public static void PlaceOrderFailed(Order order, string reason)
        {
            // Only the order reaches the constructor, so the restaurant id is added from the order
            // by hand and no restaurant name is logged.
            BSClient.Instance.Logger.TrackEvent("v2_payment_failed", new MarketingProperties(order: order)
            {
                { "restaurant_id", order.Restaurant.Id },
                { "reason", reason }
            },
                    eventType: EventType.Transaction);
        }

        public static void OrderCanceled(Order order, OrderCancellationReason reason, bool succeeded)
        {
            // The reason is stored by enum name, and cancelled_by is set to "User" for every
            // cancellation logged here.
            BSClient.Instance.Logger.TrackEvent("v2_order_cancelled", new MarketingProperties(restaurant: order.Restaurant.ToRestaurantInfo(), order: order)
            {
                { "reason", reason.ToString() },
                { "cancelled_by", "User" },
                { "succeeded", succeeded },
            }, eventType: EventType.Transaction);
        }

        public static void OrderTypeChanged(OrderType orderType)
        {
            BSClient.Instance.Logger.TrackEvent("v2_order_method_updated", new MarketingProperties
            {
                { "order_method", orderType },
            },
                    eventType: EventType.Transaction);
        }

        public static void FirstOrderSucceeded(Order order)
        {
            BSClient.Instance.Logger.TrackEvent("v2_first_payment_succeeded", new MarketingProperties(restaurant: order.Restaurant.ToRestaurantInfo(), order: order), EventType.Transaction);
        }

        public static void MarketingPromoNotificationToggled(bool enabled)
        {
            // The flag chooses between two event names; only the base properties are sent.
            string eventName = enabled ? "jalvivio_marketing_toggle_enabled" : "jalvivio_marketing_toggle_disabled";
            BSClient.Instance.Logger.TrackEvent(eventName, new MarketingProperties(), eventType: EventType.UserPreference);
        }

        public static void AccountUpdateFailed(IEnumerable<string> errors)
        {
            // Errors are joined with no separator; for example, "A" and "B" give "AB".
            BSClient.Instance.Logger.TrackEvent("v2_update_account_failed", new MarketingProperties{ { "errors", string.Concat(errors) } }, eventType: EventType.UserContent);
        }

        public static void ATTPermissionSelected(bool authorized)
        {
            string eventName = authorized ? "v2_att_permission_authorized" : "v2_att_permission_denied";
            BSClient.Instance.Logger.TrackEvent(eventName, new MarketingProperties(), eventType: EventType.UserPreference);
        }
    }
}
