/*
 * Shows a list of debug choices and, when one is clicked, asks the presenter for sample data
 * through out parameters, builds the matching popup from it and shows it. The activity is also
 * passed into popups as their owner or handler, so the cancellation and promo-code callbacks at
 * the end answer them, each after a fixed 2000 ms wait. LoadHostedView must run before any click,
 * because it creates the presenter and registers this activity as the choice listener. A few cases
 * show a popup first and fill it in only after timed delays.
 */
using Android.App;
using Android.Content;
using Android.Views;
using DallaNix.Model.Json;
using System;
using System.Threading.Tasks;

namespace DallaNix.Droid
{
    /// <summary>
    /// SingleTask means Android reuses an existing instance of this activity instead of stacking a
    /// new one, and the screen stays locked to portrait.
    /// </summary>
    [Activity(Label = "DebugPopupActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class DebugPopupActivity : FullScreenActivity, IPopupOrderCancellationReasonHandler, IPopupPromoCodeOwner, IPopupOwner, IOnChoiceClickedListener
    {
        /// <summary>
        /// Builds an explicit intent for this activity; the caller still has to start it.
        /// </summary>
        public static Intent CreateIntent(Activity fromActivity)
        {
            return new Intent(fromActivity, typeof(DebugPopupActivity));
        }

        /// <summary>
        /// Both fields stay null until LoadHostedView assigns them.
        /// </summary>
        private DebugPopupView _view;
        private DebugPopupPresenter _presenter;

        protected override void LoadHostedView()
        {
            _presenter = new DebugPopupPresenter();
            _view = new DebugPopupView(this);
            // Registering here routes every choice tap to OnChoiceClicked below.
            _view.Choices.SetOnChoiceClickedListener(this);
            // Hands the finished view to the FullScreenActivity base through HostedView.
            HostedView = _view;
        }


        /// <summary>
        /// Export publishes the method to Java under this exact name, so a layout click attribute
        /// can bind to it; renaming either side breaks the binding.
        /// </summary>
        [Java.Interop.Export("OnCloseButtonClicked")]
        public void OnCloseButtonClicked(View view)
        {
            NavigateBack();
        }

        /// <summary>
        /// Because this is async void, the listener is not kept waiting for the delayed steps, and
        /// the method returns to it at the first await.
        /// </summary>
        async void IOnChoiceClickedListener.OnChoiceClicked(int choiceId)
        {
            // The id is cast straight to DebugPopup; an id that matches no case does nothing,
            // since there is no default branch.
            switch((DebugPopup)choiceId)
            {
                case DebugPopup.PopupAlertAffirmativeAndNegative:
                    _presenter.GetPopupAlertAffirmativeAndNegativeData(out var alertHeader, out var alertDetails, out var alertAfirmativeText, out var alertNegativeText);
                    var alert = new PopupAlert(this, alertHeader, alertDetails, alertAfirmativeText, alertNegativeText);
                    ShowPopup(alert);
                    break;
                case DebugPopup.PopupAlertNoDetails:
                    _presenter.GetPopupAlertNoDetailsData(out var noDetailsHeader, out var noDetailsAffirmativeText, out var noDetailsNegativeText);
                    // Uses the same constructor as the two-button alert and differs only by the
                    // null in the details slot.
                    var alertNoDetails = new PopupAlert(this, noDetailsHeader, null, noDetailsAffirmativeText, noDetailsNegativeText);
                    ShowPopup(alertNoDetails);
                    break;
                case DebugPopup.PopupAlertOneButton:
                    _presenter.GetPopupAlertOneButtonData(out var oneButtonHeader, out var oneButtonDetails, out var oneButtonAffirmativeText);
                    // Null in the negative-text slot is all that separates this from the
                    // two-button alert.
                    var alertOneButton = new PopupAlert(this, oneButtonHeader, oneButtonDetails, oneButtonAffirmativeText, null);
                    ShowPopup(alertOneButton);
                    break;
                case DebugPopup.PopupContactDriver:
                    _presenter.GetPopupContactDriverData(out var contactDriverMethod, out var contactDriverName, out var contactDriverPhone);
                    var contactDriver = new PopupContactDriver(this, contactDriverMethod, contactDriverName, contactDriverPhone);
                    ShowPopup(contactDriver);
                    break;
                case DebugPopup.PopupCreditCardInfo:
                    _presenter.GetPopupCreditCardInfoData(out var cardInfoType);
                    var creditCardInfo = new PopupCreditCardInfo(this, cardInfoType);
                    ShowPopup(creditCardInfo);
                    break;
                case DebugPopup.PopupCreditCardInfoWithServerDetails:
                    _presenter.GetPopupCreditCardInfoServerDetailsData(out var serverDetailsInfoType, out var serverDetails);
                    var creditCardInfoServer = new PopupCreditCardInfo(this, serverDetailsInfoType, serverDetails);
                    ShowPopup(creditCardInfoServer);
                    break;
                case DebugPopup.PopupCustomAmount:
                    _presenter.GetPopupCustomAmountData(out var customAmountOrderTotal, out var customAmountDefault);
                    var customAmount = new PopupCustomAmount(this, customAmountOrderTotal, customAmountDefault);
                    ShowPopup(customAmount);
                    break;
                case DebugPopup.PopupEditPhoneNumber:
                    _presenter.GetPopupEditPhoneNumberData(out var pnContactMethod, out var pnNumber);
                    var editPhoneNumber = new PopupEditPhoneNumber(this, pnContactMethod, pnNumber, null, false);
                    ShowPopup(editPhoneNumber);
                    break;
                case DebugPopup.PopupMenuIssueSelector:
                    // This is the only case that takes no data from the presenter.
                    var issueSelector = new PopupMenuIssueSelector(this);
                    ShowPopup(issueSelector);
                    break;
                case DebugPopup.PopupMenuPicker:
                    _presenter.GetPopupMenuPickerData(out var mpOptions, out var mpSelectedIndex);
                    var menuPicker = new PopupRestaurantMenuPicker(this, mpOptions, mpSelectedIndex);
                    ShowPopup(menuPicker);
                    break;
                case DebugPopup.PopupOrderCancellationReason:
                    _presenter.GetPopupOrderCancellationReasonData(out var orderToCancel);
                    // The activity is passed twice, once as the host and once as
                    // IPopupOrderCancellationReasonHandler, so the popup gets this class's
                    // CancelOrder.
                    var orderCancellationReason = new PopupOrderCancellationReason(this, this, orderToCancel );
                    ShowPopup(orderCancellationReason);
                    break;
                case DebugPopup.PopupPromoCode:
                    _presenter.GetPopupPromoCodeData(out var codeText);
                    var promoCode = new PopupPromoCode(this, codeText);
                    ShowPopup(promoCode);
                    break;
                case DebugPopup.PopupScheduleDeliveryTime:
                    // Only the type is given to the constructor; dates and times are applied later
                    // through the popup's pickers.
                    _presenter.GetPopupScheduleDeliveryTime(out var type, out var dates, out var times);
                    var popup = new PopupOrderDateTime(this, type);
                    ShowPopup(popup);
                    // The popup is shown empty, the date picker gets its source after 500 ms, and
                    // the time picker gets its source about 1000 ms after ShowPopup.
                    await Task.Delay(500);
                    var datesPickerSource = new DatePickerSource(dates);
                    popup.DatePicker.SetSource(datesPickerSource);
                    await Task.Delay(500);
                    var timesPickerSource = new TimePickerSource(times);
                    popup.TimePicker.SetSource(timesPickerSource);
                    break;
                case DebugPopup.PopupTaxesAndFees:
                    _presenter.GetPopupTaxesAndFeesData(out var rate, out var subTotal, out var total, out var items);
                    var taxesAndFees = new PopupTaxesAndFees(this, rate, subTotal, total, items);
                    ShowPopup(taxesAndFees);
                    break;
                case DebugPopup.PopupTextEntry:
                    _presenter.GetPopupTextEntryData(out var header, out var details);
                    var textEntry = new PopupTextEntry(this, header, details);
                    ShowPopup(textEntry);
                    break;
                case DebugPopup.PopupUnavailableReorderItems:
                    _presenter.GetPopupUnavailableReorderItemsData(out var items_);
                    var unavailableReorderItems = new PopupUnavailableReorderItems(this, items_);
                    ShowPopup(unavailableReorderItems);
                    break;
                case DebugPopup.PopupUnlimited:
                    _presenter.GetPopupUnlimitedData(out var info);
                    var unlimited = new PopupUnlimited(this, info);
                    ShowPopup(unlimited);
                    break;
                case DebugPopup.PopupWhyOrderCanceled:
                    // The reasons are held back at first and only applied in
                    // UpdateWhyOrderCanceled after the delay.
                    _presenter.GetPopupWhyOrderCanceledData(out var OrderCancellationReason, out var CustomerSatisfactionCreditReason);
                    var whyCanceled = new PopupWhyOrderCanceled(this);
                    ShowPopup(whyCanceled);
                    // A 2000 ms wait passes between showing the popup and filling it, so for a
                    // moment the popup is on screen with no reasons.
                    await Task.Delay(2000);
                    whyCanceled.UpdateWhyOrderCanceled(OrderCancellationReason, CustomerSatisfactionCreditReason);
                    break;
                case DebugPopup.PopupWhyOrderCanceledNoCredit:
                    _presenter.GetPopupWhyOrderCanceledNoCreditData(out var NoCredit);
                    var whyCanceledNoCredit = new PopupWhyOrderCanceled(this);
                    ShowPopup(whyCanceledNoCredit);
                    await Task.Delay(2000);
                    // The no-credit variant passes an empty string in the credit-reason slot.
                    whyCanceledNoCredit.UpdateWhyOrderCanceled(NoCredit, "");
                    break;
            }
        }

        /// <summary>
        /// Ignores the order and reason and reports success after 2000 ms.
        /// </summary>
        async Task<bool> IPopupOrderCancellationReasonHandler.CancelOrder(Order order, OrderCancellationReason reason)
        {
            await Task.Delay(2000);
            return true;
        }

        /// <summary>
        /// Ignores the entered code and returns "Valid" after 2000 ms.
        /// </summary>
        async Task<string> IPopupPromoCodeOwner.ValidatePromoCode(string newPromoCode)
        {
            await Task.Delay(2000);
            return "Valid";
        }
    }
}
