/*
 * Defines the callbacks a cart presenter uses to show cart contents, charges, payment card,
 * location, errors and order outcome, and to bracket server requests.
 */
using System.Collections.Generic;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface ICartView
    {
        void ShowCartItems( IEnumerable<Groupeditem> menuItems);

        void ShowEstimatedCompletedTimeText( string text);

        /// <summary>
        /// The nullable amounts let the view tell a missing delivery charge, service charge or tip
        /// apart from a zero value.
        /// </summary>
        void ShowOrderCharges(bool isUnlimited, bool isCashTip, double subtotal, double total, string serviceChargeName, string tipName, double? deliveryCharge, double? serviceCharge, double? tip, double taxesAndFees, IEnumerable<Item> chargeItems, IEnumerable<Item> taxesAndFeesItems, IEnumerable<Payment> payments, string promoCode);

        void ShowCurrentCreditCard( BSCreditCard card );

        void ShowOrderCreated( Order order );

        /// <summary>
        /// The optional subtotal text lets a subtotal message appear beside the general errors.
        /// </summary>
        void ShowOrderErrors( string errors, string subtotalErrorText = null );

        void ShowUnavailableRestaurantError( string popupTitle, string popupDetails );

        /// <summary>
        /// hasAddressError defaults to false, so callers flag an address problem only when there is
        /// one.
        /// </summary>
        void ShowOrderLocationInfo(OrderType orderType, BSAddress address, string deliveryInstructions, string phone, bool hasAddressError = false);

        void ClearErrors();

        void RefreshUnlimitedInfo();

        /// <summary>
        /// Paired with ServerRequestEnded to mark the span of a server request.
        /// </summary>
        void ServerRequestStarted();

        void ServerRequestEnded();

        void UpdateCartCompleted();

        // Undo
        void ShowUndoButton();

        void HideUndoButton();

        void Dismiss();
    }
}
