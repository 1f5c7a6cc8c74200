/*
 * Defines the operations a cart presenter offers its view: loading and reloading the cart, reading
 * totals, fees and restaurant details, removing items with a one-step undo, validating a promo
 * code, and placing the order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface ICartPresenter : IPresenter
    {
        /// <summary>
        /// Attaches the view the presenter reports results to.
        /// </summary>
        void RegisterOwner(ICartView view);

        void PlaceOrder();

        void ReloadCartInfo();

        void TryReloadCartInfo();

        IList<FoodMenuItem> GetCart();

        bool IsCartEmpty();

        Groupeditem[] GetOrderGroupedItems();

        string GetRestaurantName();

        /// <summary>
        /// Removals are the only changes UndoLastFoodItemRemoval can reverse.
        /// </summary>
        void RemoveFoodMenuItem( FoodMenuItem foodMenuItem );

        Task EnsureCurrentCreditCard();

        string GetCartRestaurantInstructions();

        void SetCartRestaurantInstructions(string instructions);

        void ClearCartRestaurantInstructions();

        bool GetUnlimitedOfferEligible(); 

        string GetUnlimitedDetails();
        
        bool UnlimitedOfferChecked { get; set; }

        UnlimitedInfo GetUnlimitedInfo();

        RestaurantInfo GetRestaurant();

        void ReportViewCart();

        void ReportUnlimitedOffered();

        OrderType GetOrderType();

        /// <summary>
        /// Asynchronous; the result is returned as a string.
        /// </summary>
        Task<string> ValidatePromoCode( string promoCode );

        string GetCurrentPromoCode();

        double GetSmallOrderFee();

        string GetOtherTaxMessage();

        string GetSmallOrderFeeMessage();

        bool IsAddressDeliverable();

        DeliveryInfo GetDeliveryInfo();

        bool IsCartReady();

        bool GetCartHasLiquor();

        // Undo - Applies to removals only
        void UndoLastFoodItemRemoval();

        /// <summary>
        /// Discards the pending removal so it can no longer be undone.
        /// </summary>
        void ClearUndo();

        /// <summary>
        /// Maps a grouped cart line back to its menu item.
        /// </summary>
        FoodMenuItem GetFoodMenuItemFromGroupedItem(Groupeditem groupedItem);

        string GetPopupLiquorConfirmTitle();

        string GetPopupLiquorConfirmDescription();
    }
}
