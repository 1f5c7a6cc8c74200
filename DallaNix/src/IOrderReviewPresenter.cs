/*
 * Presenter contract behind the cart review screen. A view is attached with RegisterOwner, and the
 * presenter then serves cart contents, grouped items, fees and messages. It also takes edits such
 * as item removal with undo, instructions, utensils, promo codes, order type and the Unlimited
 * offer. Only ValidatePromoCode is asynchronous, completing with a string.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DallaNix
{
    public interface IOrderReviewPresenter : IPresenter
    {
        /// <summary>
        /// The view registered here is an IOrderReviewView, which has callbacks for cart items,
        /// charges, errors and undo button visibility.
        /// </summary>
        void RegisterOwner(IOrderReviewView view);

        void ReloadCartInfo();

        void TryReloadCartInfo();

        IList<FoodMenuItem> GetCart();

        bool IsCartEmpty();

        void ClearOrder();

        Groupeditem[] GetOrderGroupedItems();

        string GetRestaurantName();

        void RemoveFoodMenuItem(FoodMenuItem foodMenuItem);

        string GetCartRestaurantInstructions();

        void SetCartRestaurantInstructions(string instructions);

        string GetUnlimitedDetails();

        bool UnlimitedOfferChecked { get; set; }

        UnlimitedInfo GetUnlimitedInfo();

        void ReportUnlimitedOffered();

        string GetCurrentPromoCode();

        Task<string> ValidatePromoCode(string promoCode);

        void SetCartSendUtensils(bool sendUtensils);

        RestaurantInfo GetRestaurant();

        void ReportViewCart();

        OrderType GetOrderType();

        SetOrderTypeResult TrySetOrderType(OrderType orderType);

        bool IsCartReady();

        bool GetCartHasLiquor();

        /// <summary>
        /// UndoLastFoodItemRemoval and ClearUndo sit alongside RemoveFoodMenuItem and the view's
        /// ShowUndoButton and HideUndoButton.
        /// </summary>
        void UndoLastFoodItemRemoval();

        void ClearUndo();

		FoodMenuItem GetFoodMenuItemFromGroupedItem(Groupeditem groupedItem);

		string GetPopupLiquorConfirmTitle();

		string GetPopupLiquorConfirmDescription();

        double GetSmallOrderFee();

		string GetOtherTaxMessage();

        string GetSmallOrderFeeMessage();
    }
}
