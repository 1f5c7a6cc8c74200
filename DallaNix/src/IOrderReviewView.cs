/*
 * View callbacks the review presenter can drive: cart items, charges, errors, order type,
 * Unlimited eligibility, utensils, server request progress, undo button and dismissal.
 */
using System.Collections.Generic;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IOrderReviewView
    {
        void ShowCartItems(IEnumerable<Groupeditem> menuItems);

        void ShowOrderCharges(OrderChargeItems items);

        /// <summary>
        /// subtotalErrorText is optional and defaults to null, so errors can be reported without a
        /// subtotal message.
        /// </summary>
        void ShowOrderErrors(string errors, string subtotalErrorText = null);

        void ShowUnavailableRestaurantError(string popupTitle, string popupDetails);

        void UpdateOrderType(OrderType orderType);

        void RefreshUnlimitedInfo(bool isEligible);

        void UpdateSendUtensils(bool sendUtensils);

        void ClearErrors();

        /// <summary>
        /// ServerRequestStarted and ServerRequestEnded form a start and end pair around a server
        /// call.
        /// </summary>
        void ServerRequestStarted();

        void ServerRequestEnded();

        void UpdateCartCompleted();

        void ShowUndoButton();

        void HideUndoButton();

        void Dismiss();
    }
}
