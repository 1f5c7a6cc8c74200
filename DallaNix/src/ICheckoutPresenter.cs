using DallaNix.Model.Json;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DallaNix
{
    /// <summary>
    /// Presenter for the checkout screen; RegisterOwner must be called before updates reach the
    /// view.
    /// </summary>
    public interface ICheckoutPresenter : IPresenter
    {
        /// <summary>
        /// Registers the owner.
        /// </summary>
        /// <param name="view">The view owner to register.</param>
        void RegisterOwner(ICheckoutView view);

        /// <summary>
        /// Attempts to place the order with the selected payment method.
        /// </summary>
        void PlaceOrder();

        /// <summary>
        /// Gets a list of items currently in the cart.
        /// </summary>
        /// <returns></returns>
        IList<FoodMenuItem> GetCart();

        /// <summary>
        /// Shortcut check used before placing an order or showing cart contents.
        /// </summary>
        bool IsCartEmpty();

        /// <summary>
        /// Gets a list of grouped order items.
        /// </summary>
        /// <returns>The order grouped items.</returns>
        Groupeditem[] GetOrderGroupedItems();

        /// <summary>
        /// Updates the displayed address, total, tip amount, etc.
        /// </summary>
        void UpdateCheckoutInfo();

        /// <summary>
        /// Gets the subtotal of the current order.
        /// </summary>
        /// <returns>The order subtotal.</returns>
        double GetOrderSubtotal();

        /// <summary>
        /// Gets the tip options for the current order.
        /// </summary>
        /// <returns></returns>
        string[] GetTipOptions();

        /// <summary>
        /// Reloads cart data from the cart service and pushes it to the view through
        /// UpdateCheckoutInfo.
        /// </summary>
        void TryReloadCartInfo();

        /// <summary>
        /// The tip passed to SetDriverTipInfo is a float but is returned as a double, as the cart
        /// service stores it.
        /// </summary>
        double GetCurrentDriverTipAmount();

        void SetDriverTipInfo(float tipAmount);

        string GetRestaurantName();

        /// <summary>
        /// Updates the delivery instructions.
        /// </summary>
        /// <param name="instructions">Instructions.</param>
        void UpdateDeliveryInstructions(string instructions);

        /// <summary>
        /// Updates the phone number.
        /// </summary>
        /// <param name="phoneNumber">Phone number.</param>
        void UpdatePhoneNumber(string phoneNumber);

        /// <summary>
        /// Loads the user's card if none is selected, so PlaceOrder has a payment method.
        /// </summary>
        Task EnsureCurrentCreditCard();

        RestaurantInfo GetRestaurant();

        void ReportViewCart();

        OrderType GetOrderType();

        /// <summary>
        /// False when the cart's current address has errors or lies outside the delivery zone.
        /// </summary>
        bool IsAddressDeliverable();

        DeliveryInfo GetDeliveryInfo();

        /// <summary>
        /// May be null if a cart didn't previous exist from the current session; if false data has not been validated
        /// </summary>
        /// <returns></returns>
        bool IsCartReady();

        /// <summary>
        /// When true, the view shows the liquor confirmation popup built from the following title
        /// and description.
        /// </summary>
        bool GetCartHasLiquor();

        string GetPopupLiquorConfirmTitle();

        string GetPopupLiquorConfirmDescription();

        Task LaunchMapsForRestaurantDirections();
    }
}
