/*
 * Supplies the inputs for each popup type through out parameters, one method per popup, none of
 * which return a value. The taxes popup reads the same kinds of values that ICartService exposes
 * as OtherTaxMessage, SmallFee and SmallFeeMessage.
 */
using System;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IDebugPopupPresenter : IPresenter
    {
        void GetPopupAlertAffirmativeAndNegativeData(out string title, out string details, out string affirmativeButtonText, out string negativeButtonText);

        /// <summary>
        /// The alert variants differ only in which texts they return: this one has no details, and
        /// the one-button variant has no negative text.
        /// </summary>
        void GetPopupAlertNoDetailsData(out string title, out string affirmativeButtonText, out string negativeButtonText);

        void GetPopupAlertOneButtonData(out string title, out string details, out string affirmativeButtonText);

        /// <summary>
        /// The contact-driver and edit-phone popups both take a DriverContactMethod with a phone
        /// number.
        /// </summary>
        void GetPopupContactDriverData(out DriverContactMethod driverContactMethod, out string driverName, out string phoneNumber);

        void GetPopupCreditCardInfoData(out PopupCreditCardInfoType infoType);

        void GetPopupCreditCardInfoServerDetailsData(out PopupCreditCardInfoType infoType, out string serverDetails);

        void GetPopupCustomAmountData(out double orderTotal, out double defaultAmount);

        void GetPopupEditPhoneNumberData(out DriverContactMethod driverContactMethod, out string phoneNumber);

        /// <summary>
        /// Returns the menu availability array together with the current index into it.
        /// </summary>
        void GetPopupMenuPickerData(out RestaurantMenuAvailabilityData[] data, out int currentMenuIndex);

        void GetPopupOrderCancellationReasonData(out Order order);

        void GetPopupOrderChangeAddressReasonData(out Order order);

        void GetPopupPromoCodeData(out string currentPromoCode);

        void GetPopupScheduleDeliveryTime(out OrderType orderType, out DateTime[] dates, out DateTime[] times);

        /// <summary>
        /// Returns the item array, the other-tax message, and the small-order fee amount with its
        /// message.
        /// </summary>
        void GetPopupTaxesAndFeesData(out Item[] items, out string otherTaxMessage, out double smallOrderFee, out string smallOrderFeeMessage);

        void GetPopupTextEntryData(out string text, out string placeholder);

        void GetPopupUnavailableReorderItemsData(out ReorderContext reorderContext);

        void GetPopupUnlimitedData(out UnlimitedInfo unlimitedInfo);

        void GetPopupWhyOrderCanceledData(out string orderCancellationReason, out string customerSatisfactionCreditReason);

        /// <summary>
        /// The no-credit variant returns only the cancellation reason, without the credit reason.
        /// </summary>
        void GetPopupWhyOrderCanceledNoCreditData(out string orderCancellationReason);
    }
}
