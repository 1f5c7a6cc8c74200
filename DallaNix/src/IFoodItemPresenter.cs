/*
 * Presenter contract behind a food item screen, covering cart changes, quantity stepping, order
 * type checks, item availability, popup text, loading the full item, menu issue reports and view
 * reporting. AddItemToCart and ReportMenuIssue are asynchronous, while RemoveItemFromCart,
 * UpdateCartItem and ResetCart are not. The two popup-text members return their strings through
 * out parameters instead of a return value.
 */
using DallaNix.Model.Json;
using System.Threading.Tasks;

namespace DallaNix
{
	public interface IFoodItemPresenter : IPresenter
    {
        Task AddItemToCart(FoodMenuItem item);

        void RemoveItemFromCart(FoodMenuItem item);

        void ResetCart();

        void EnsureCompatibleOrderType();

        CanAddFoodItemResult CanAddFoodItemToCart(FoodMenuItem item);

        void UpdateCartItem(FoodMenuItem item);

        void UserTappedValue(FoodOptionValue foodOptionValue, FoodOptionTapSection tapSection);

        void UpdateSpecialInstructions(string instructions, string defaultText);

        void IncrementQuantity();
        
        void DecrementQuantity(bool canBeZero);
        
        OrderType GetCartOrderType();

        OrderType GetCatalogOrderType();

        RestaurantInfo GetRestaurant();
        
        bool IsFoodItemAvailable(FoodMenuItem item, bool isRestaurantAvailableToday);

        /// <summary>
        /// All four strings are out parameters, so the caller supplies four variables, and the
        /// method must assign each one before it returns.
        /// </summary>
        void GetAddFoodMismatchPopupText(out string title, out string description, out string affirmativeAction, out string negativeAction);

        void GetAddFoodBadOrderTypePopupText(out string title, out string description, out string affirmativeAction, out string negativeAction);

		void LoadFullFoodItem(FoodMenuItem foodMenuItem);

		/// <summary>
		/// Completes with a bool for a report built from the selected MenuIssueReason and free-text
		/// details.
		/// </summary>
		Task<bool> ReportMenuIssue(MenuIssueReason selectedReason, string details);

		FoodMenuItem GetClonedFoodItem();

        void ReportViewFoodItem(FoodMenuItem foodMenuItem);
    }
}
