using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// Checkout screen callbacks driven by ICheckoutPresenter.
    /// </summary>
    public interface ICheckoutView
    {
        void ShowEstimatedCompletedTimeText(string text);

        /// <summary>
        /// Called to show the user's current credit card with usage info
        /// </summary>
        /// <param name="card">Card to show.</param>
        void ShowCurrentCreditCard(BSCreditCard card);

        /// <summary>
        /// Called when place order is successful, and order is available.
        /// </summary>
        /// <param name="order">Order.</param>
        void ShowOrderCreated(Order order);

        /// <summary>
        /// Errors arrive as one preformatted string; ClearErrors removes them.
        /// </summary>
        void ShowOrderErrors(string errors);

        void ClearErrors();

        void ShowUnavailableRestaurantError(string popupTitle, string popupDetails);

        void UpdateOrderType(OrderType orderType);

        void UpdateAddress(string address);

        void UpdateDeliveryInstructions(string deliveryInstructions, DeliveryDestinationType destinationType, bool leaveAtDoor);

        void UpdatePhone(string phone);

        void UpdateTipAmount(string[] tipOptions, double tip);

        /// <summary>
        /// A null total means no total is shown, such as while the cart is not yet validated.
        /// </summary>
        void UpdateTotal(double? total);

        /// <summary>
        /// Marks the start of a server call so the view can show progress; each call should be
        /// matched by ServerRequestEnded.
        /// </summary>
        void ServerRequestStarted();

        void ServerRequestEnded();

        /// <summary>
        /// isPending signals that the cart update is still awaiting validation.
        /// </summary>
        void UpdateCartCompleted(bool isPending);

        void Dismiss();
    }
}
