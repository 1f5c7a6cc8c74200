/*
 * Defines the cart contract: read-only state for the current restaurant, items, fees, taxes, tips
 * and totals, a few options that callers can write, and async steps that validate the items,
 * validate the order and create it. Because it extends IDateTimeHandler, a cart also answers the
 * expected date and time, opening-hours queries and the current restaurant. Item edits, tip and
 * service-charge choices, order type and reorder state are each set through their own method
 * rather than through property setters.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DallaNix
{
    /// <summary>
    /// A service to handle cart instructions/logic.
    /// </summary>
    public interface ICartService : IDateTimeHandler
    {
        /// <summary>
        /// Order type and delivery info are read-only here; the order type changes through
        /// SetOrderType, and a DeliveryInfo setter exists only on ICartServiceInternal.
        /// </summary>
        OrderType OrderType { get; }
        DeliveryInfo DeliveryInfo { get; }
        string CustomerName { get; }
        string CustomerPhone { get; }

        List<FoodMenuItem> CurrentCart { get; }
        int Count { get; }
        bool HasRestaurant { get; }

        string RestaurantName { get; }

        bool SelfDelivery { get; }

        bool Unlimited { get; }

        double MinOrder { get; }

        double MinDeliveryFee { get; }

        double DeliveryCharge { get; }

        double SalesTax { get; }

        /// <summary>
        /// Nullable, unlike DispatchTip, so a tip to save can be absent rather than zero;
        /// SetDriverTipAmount takes the same double? together with the cash flag that IsCashTip
        /// reports.
        /// </summary>
        double? DriverTipToSave { get; }

        double DispatchTip { get; }

        double OtherTax { get; }

        double SmallFee { get; }

        string OtherTaxMessage { get; }

        string SmallFeeMessage { get; }

        double Subtotal { get; }

        double TipOn { get; }

        double Total { get; }

        Payment[] Payments { get; }

        bool IsCashTip { get; }

        IDictionary<string, string> DriverTipOptions { get; }

        double DefaultTipAmount { get; }

        string TipLabel { get; }

        string TipDescription { get; }

        IDictionary<string, string> ServiceChargeOptions { get; }

        string ServiceChargeType { get; }

        string ServiceChargeLabel { get; }

        string ServiceChargeDescription { get; }

        double DispatchTipSplitPercent { get; }

        /// <summary>
        /// Unlike the values above, these five properties have setters, so callers write special
        /// instructions, utensils, promo code, deep-link promo and the unlimited opt-in straight
        /// into the cart.
        /// </summary>
        string SpecialInstructions { get; set; }

        bool SendUtensils { get; set; }

        string PromoCode { get; set; }

        Promo DeepLinkPromo { get; set; }

        bool UnlimitedOfferChecked { get; set; }

        /// <summary>
        /// Nullable, so eligibility can be unknown as well as true or false.
        /// </summary>
        bool? UnlimitedOfferEligible { get; }

        UnlimitedInfo UnlimitedInfo { get; }

        bool CurrentAddressHasErrors { get; }

        /// <summary>
        /// NeedsValidation is read-only; SetNeedsValidation is the member callers use to flag the
        /// cart from outside.
        /// </summary>
        bool NeedsValidation { get; }

        void SetNeedsValidation();

        bool IsBusy { get; }

        Groupeditem[] OrderGroupedItems { get; }

        Item[] OrderItems { get; }

        OrderResponseLocation OrderRestaurant { get; }
        /// <summary>
        /// Maps a key to an array of messages, the same shape that
        /// IDeviceService.TrackOrderValidationErrors accepts.
        /// </summary>
        Dictionary<string, string[]> OrderValidationErrors { get; }

        uint FoodItemsVersion { get; }

        bool HasLiquor { get; }

        string MostRecentCartGuid { get; }

        /// <summary>
        /// The caller supplies reloadDetected; ICatalogService.Start takes the same flag.
        /// </summary>
        void Start(bool reloadDetected);

        /// <summary>
        /// Checks if the current cart is already for a different restaurant.
        /// </summary>
        /// <returns><c>true</c> if is current restaurant; otherwise, <c>false</c>.</returns>
        /// <param name="restaurantId">Restaurant identifier.</param>
        bool IsSameRestaurant(int restaurantId);

        /// <summary>
        /// Of the item edits, only AddFood is asynchronous; UpdateFood and RemoveFood return void.
        /// </summary>
        Task AddFood(FoodMenuItem food);

        void UpdateFood(FoodMenuItem food);

        /// <summary>
        /// Removal is by cart item id rather than by FoodMenuItem; UndoLastFoodItemRemoval and
        /// ClearUndo are the matching undo members.
        /// </summary>
        void RemoveFood(int cartItemId, bool backUpCurrentCart);

        JsonGroupedItem[] GetGroupedItems();

        void Reset();

        /// <summary>
        /// These three steps return a plain Task with no value, so after awaiting them callers read
        /// any outcome from the cart's properties, such as OrderValidationErrors.
        /// </summary>
        Task ValidateItems();

        Task ValidateOrder();

        Task CreateOrder();

        void SetServiceChargeType(string serviceChargeType);

        void SetDriverTipAmount(bool isCashTip, double? amount);

        void ReportViewItem(FoodMenuItem item);

        void ReportViewCart();

        void ReportUnlimitedOffered();

        void SetOrderType(OrderType orderType);

        bool IsCartReady();

        /// <summary>
        /// The only validation step here that returns a value, a string for the given promo code.
        /// </summary>
        Task<string> ValidatePromoCode(string promoCode);

        void UpdatePartialFoodItem(FoodMenuItem foodMenuItem);

        List<FoodItemTotalQuantity> GetCartFoodItemTotalQuantities();

        void UndoLastFoodItemRemoval();

        void ClearUndo();

        void SetReorderState(CartReorderState reorderState);

        /// <summary>
        /// Gets cached buffered existing order information.
        /// NOTE: Use only for read-only existing order logic! Should be no reference to this from cart pages!
        /// </summary>
        /// <returns></returns>
        Order GetExistingOrder();

        /// <summary>
        /// Async check that pairs with the synchronous GetExistingOrder and with
        /// ClearExistingOrder; IBSService.CheckForExistingOrder takes a cart guid, and
        /// MostRecentCartGuid exposes one here.
        /// </summary>
        Task CheckForExistingOrder();

        void ClearExistingOrder();
    }
}
