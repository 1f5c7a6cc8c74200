/*
 * A data holder with only getters and setters that keeps the cart's id, items, restaurant,
 * delivered and searched addresses, order type, promo code, instructions, utensils choice, reorder
 * state and scheduled date and time keys, so the cart can be rebuilt.
 */
using System.Collections.Generic;

namespace DallaNix.Model.Json
{
    /// <summary>
    /// The cart as saved between runs of the app.
    /// </summary>
    public class PersistedCartInfo
    {
        public string Guid { get; set; }
        public DeliveryInfo Address { get; set; }
        public DeliveryInfo SearchedAddress { get; set; }
        public int CurrentCartItemId { get; set; }
        public List<FoodMenuItem> FoodMenuItems { get; set; }
        public OrderType OrderType { get; set; }
        public string PromoCode { get; set; }
        public RestaurantInfo Restaurant { get; set; }
        public string RestaurantInstructions { get; set; }
        public CartReorderState ReorderState { get; set; }
        public bool SendUtensils { get; set; }
        public string ScheduledDeliveryDateKey { get; set; }
        public string ScheduledDeliveryTimeKey { get; set; }
    }
}
