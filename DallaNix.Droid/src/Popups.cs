/*
 * Builds the app's popups. Each one inflates its own layout and wires its buttons to Dismiss with
 * a PopupResult. The owner's dismissed callback then reads that result and any values the popup
 * exposes. Two popups wait on async work before closing. The cancellation popup asks a handler to
 * cancel the order, and the promo code popup asks its owner to check the code. Either shows the
 * failure inline instead of closing. Choice lists reach their popups through ChoiceListener. The
 * date and time popup is filled later through PickerSource objects that pair each DateTime with
 * its label.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

using Android.Content;
using Android.Views;
using Android.Widget;
using DallaNix.Model.Json;

namespace DallaNix.Droid
{
    /// <summary>
    /// Cancels an order for the cancellation popup; true when the order is cancelled.
    /// </summary>
    public interface IPopupOrderCancellationReasonHandler
    {
        /// <summary>
        /// Returns false on failure; the popup then stays open and shows a message.
        /// </summary>
        Task<bool> CancelOrder(Order order, OrderCancellationReason reason);
    }

    /// <summary>
    /// Checks a promo code for the promo code popup; the errors, or none when the code applies.
    /// </summary>
    public interface IPopupPromoCodeOwner : IPopupOwner
    {
        /// <summary>
        /// A null or empty string means the code is accepted; any other text is shown as the error.
        /// </summary>
        Task<string> ValidatePromoCode(string promoCode);
    }

    /// <summary>
    /// The app's popups: each closes with the result of the button tapped, Canceled for its cancel button.
    /// </summary>
    public abstract class AppPopup : Popup
    {
        protected AppPopup(IPopupOwner owner, int contentLayoutId) : base(owner, contentLayoutId)
        {
        }

        /// <summary>
        /// A null or empty text hides the view as well, which is how popups clear a message line.
        /// </summary>
        protected void SetText(int id, string text)
        {
            var view = FindViewById<TextView>(id);
            view.Text = text;
            view.SetHidden(string.IsNullOrEmpty(text));
        }

        protected void OnTap(int id, Action onTap)
        {
            // The click handler runs the action on every tap; the popup is not closed unless the
            // action does so.
            FindViewById<View>(id).Click += (sender, e) => onTap();
        }

        protected void DismissOnTap(int id, PopupResult result)
        {
            OnTap(id, () => Dismiss(result));
        }
    }

    /// <summary>
    /// A title, a message and a row of buttons: the first gives Button1Tapped, the second Button2Tapped, ...
    /// </summary>
    public class PopupLightAlert : AppPopup
    {
        public class ButtonInfo
        {
            public ButtonInfo(string text, bool isAffirmative = false)
            {
                Text = text;
                IsAffirmative = isAffirmative;
            }

            public string Text { get; }

            public bool IsAffirmative { get; }
        }

        public PopupLightAlert(IPopupOwner owner, string title, string message, params ButtonInfo[] buttons)
            : base(owner, Resource.Layout.popup_light_alert)
        {
            SetText(Resource.Id.popup_title, title);
            SetText(Resource.Id.popup_message, message);
            var container = FindViewById<LinearLayout>(Resource.Id.popup_buttons);
            // The button at index i closes with ButtonTappedMin + i, so the third button gives
            // ButtonTappedMin + 2. The result is declared inside the loop, so each handler keeps
            // its own value.
            for (var i = 0; i < buttons.Length; i++)
            {
                var result = PopupResult.ButtonTappedMin + i;
                var button = new Button(owner.Context, Button.DefaultStyle) { Text = buttons[i].Text };
                button.Click += (sender, e) => Dismiss(result);
                container.AddView(button);
            }
        }
    }

    /// <summary>
    /// An amount of money to type in; ConfirmTapped when it is kept.
    /// </summary>
    public class PopupCustomAmount : AppPopup
    {
        public PopupCustomAmount(IPopupOwner owner, double subtotal, double amount) : base(owner, Resource.Layout.popup_custom_amount)
        {
            SetText(Resource.Id.popup_message, "Order subtotal: " + Presenter.FormatCurrency(subtotal));
            AmountEditText = FindViewById<EditText>(Resource.Id.popup_amount_edit_text);
            // Two decimals in the current culture: 5 shows as "5.00", or "5,00" where the comma is
            // the decimal mark.
            AmountEditText.Text = amount.ToString("0.00", CultureInfo.CurrentCulture);
            DismissOnTap(Resource.Id.popup_confirm_button, PopupResult.ConfirmTapped);
            DismissOnTap(Resource.Id.popup_cancel_button, PopupResult.Canceled);
        }

        public EditText AmountEditText { get; }
    }

    /// <summary>
    /// Asks before the driver is called or texted from the user's number: Button1Tapped goes on, Button2Tapped
    /// ("not my number") changes the number first.
    /// </summary>
    public class PopupContactDriver : AppPopup
    {
        public PopupContactDriver(IPopupOwner owner, DriverContactMethod driverContactMethod, string driverName, string phoneNumber)
            : base(owner, Resource.Layout.popup_contact_driver)
        {
            DriverContactMethod = driverContactMethod;
            PhoneNumber = phoneNumber;
            // Call gives "Call"; any other method gives "Text". The affirm button then reads "CALL
            // DRIVER" or "TEXT DRIVER".
            var verb = driverContactMethod == DriverContactMethod.Call ? "Call" : "Text";
            SetText(Resource.Id.popup_title, verb + " " + driverName);
            SetText(Resource.Id.popup_message, "We'll connect you from " + phoneNumber + ".");
            FindViewById<TextView>(Resource.Id.popup_affirm_button).Text = verb.ToUpperInvariant() + " DRIVER";
            DismissOnTap(Resource.Id.popup_affirm_button, PopupResult.Button1Tapped);
            DismissOnTap(Resource.Id.popup_not_me_button, PopupResult.Button2Tapped);
            DismissOnTap(Resource.Id.popup_cancel_button, PopupResult.Canceled);
        }

        public DriverContactMethod DriverContactMethod { get; }

        public string PhoneNumber { get; }
    }

    /// <summary>
    /// The phone number to reach the driver from, and whether the account keeps it. Without a context of
    /// its own the popup keeps the contact method as its context.
    /// </summary>
    public class PopupEditPhoneNumber : AppPopup
    {
        private readonly EditText _phoneNumber;
        private readonly View _saveAsAccountPhoneNumber;

        public PopupEditPhoneNumber(IPopupOwner owner, DriverContactMethod driverContactMethod, string phoneNumber, object popupContext, bool saveAsAccountPhoneNumber)
            : base(owner, Resource.Layout.popup_edit_phone_number)
        {
            // With no context given, the contact method is stored boxed, so the dismissed handler
            // can still tell call from text.
            PopupContext = popupContext ?? driverContactMethod;
            _phoneNumber = FindViewById<EditText>(Resource.Id.popup_phone_edit_text);
            _phoneNumber.Text = phoneNumber;
            _saveAsAccountPhoneNumber = FindViewById<View>(Resource.Id.popup_save_as_account_button);
            _saveAsAccountPhoneNumber.Selected = saveAsAccountPhoneNumber;
            // The view works as a checkbox: each tap flips Selected, and SaveAsAccountPhoneNumber
            // reads it back.
            _saveAsAccountPhoneNumber.Click += (sender, e) => _saveAsAccountPhoneNumber.Selected = !_saveAsAccountPhoneNumber.Selected;
            DismissOnTap(Resource.Id.popup_confirm_button, PopupResult.ConfirmTapped);
            DismissOnTap(Resource.Id.popup_cancel_button, PopupResult.Canceled);
        }

        public string PhoneNumber => _phoneNumber.Text;

        public bool SaveAsAccountPhoneNumber => _saveAsAccountPhoneNumber.Selected;
    }

    /// <summary>
    /// Explains a part of a card, or why a card could not be used or deleted (with the server's words).
    /// </summary>
    public class PopupCreditCardInfo : AppPopup
    {
        public PopupCreditCardInfo(IPopupOwner owner, PopupCreditCardInfoType type, string serverDetails = null)
            : base(owner, Resource.Layout.popup_credit_card_info)
        {
            string title, message;
            switch (type)
            {
                case PopupCreditCardInfoType.CVV:
                    title = "Security Code";
                    message = "The 3 or 4 digit code on the back of your card (on the front for American Express).";
                    break;
                case PopupCreditCardInfoType.ExpirationDate:
                    title = "Expiration Date";
                    message = "The month and year your card expires, printed on its front.";
                    break;
                case PopupCreditCardInfoType.DeletionIssue:
                    title = "Unable to Delete Card";
                    message = "This card could not be deleted. Please try again.";
                    break;
                // Any other type, including a failed payment, gets the general payment text.
                default:
                    title = "Payment Issue";
                    message = "There was a problem with this card. Please check its billing information.";
                    break;
            }
            SetText(Resource.Id.popup_title, title);
            // Non-empty server details replace the built-in message for every type; the title
            // stays.
            SetText(Resource.Id.popup_message, string.IsNullOrEmpty(serverDetails) ? message : serverDetails);
            DismissOnTap(Resource.Id.popup_affirm_button, PopupResult.Button1Tapped);
        }
    }

    /// <summary>
    /// Asks why the order is cancelled; a reason tapped cancels the order through the handler, and the popup
    /// closes with ListItemTapped once it is.
    /// </summary>
    public class PopupOrderCancellationReason : AppPopup
    {
        public PopupOrderCancellationReason(IPopupOwner owner, IPopupOrderCancellationReasonHandler handler, Order order)
            : base(owner, Resource.Layout.popup_order_cancellation_reason)
        {
            var choices = FindViewById<ChoiceList>(Resource.Id.popup_choices);
            foreach (OrderCancellationReason reason in Enum.GetValues(typeof(OrderCancellationReason)))
            {
                // Each enum name is split where a lowercase letter meets an uppercase one, so a
                // name like AbcDef is shown as "Abc Def". The choice id is the enum's integer
                // value, cast back when a reason is tapped.
                choices.AddChoice((int)reason, System.Text.RegularExpressions.Regex.Replace(reason.ToString(), "(?<=[a-z])(?=[A-Z])", " "));
            }
            choices.SetOnChoiceClickedListener(new ChoiceListener(async id =>
            {
                // Clears the failure text from an earlier attempt before the new request.
                SetText(Resource.Id.popup_message, null);
                if (await handler.CancelOrder(order, (OrderCancellationReason)id))
                {
                    // Closing only after a cancel succeeds makes ListItemTapped mean "cancelled";
                    // the handler's dismissed callback relies on that.
                    Dismiss(PopupResult.ListItemTapped);
                }
                else
                {
                    SetText(Resource.Id.popup_message, "The order could not be cancelled.");
                }
            }));
            DismissOnTap(Resource.Id.popup_cancel_button, PopupResult.Canceled);
        }
    }

    /// <summary>
    /// Cancels the order for the cancellation popup and, once the popup has closed on a cancelled order,
    /// lets the screen move on.
    /// </summary>
    public abstract class PopupOrderCancellationReasonHandler : IPopupOrderCancellationReasonHandler
    {
        private readonly ICancelOrder _cancelOrder;

        protected PopupOrderCancellationReasonHandler(BaseActivity activity, ICancelOrder cancelOrder)
        {
            Activity = activity;
            _cancelOrder = cancelOrder;
        }

        public BaseActivity Activity { get; }

        protected abstract void OnCancelOrderSucceeded();

        public async Task<bool> CancelOrder(Order order, OrderCancellationReason reason)
        {
            // The waiting indicator covers the request and is hidden before the result is
            // returned.
            Activity.ShowWaitingIndicator();
            var response = await _cancelOrder.CancelOrderAsync(order, reason);
            await Activity.HideWaitingIndicator();
            // A null response counts as a failure, as does one whose IsSuccess is false.
            return response != null && response.IsSuccess;
        }

        public void OnOrderCancellationReasonPopupDismissed(IPopup popup)
        {
            // Any other result, such as Canceled from the cancel button, leaves the screen as it
            // is.
            if (popup.Result == PopupResult.ListItemTapped)
            {
                OnCancelOrderSucceeded();
            }
        }
    }

    /// <summary>
    /// Why an order was cancelled, and the credit given for it; shown empty until the reason has come.
    /// Button1Tapped orders again, Button2Tapped asks support about the credit.
    /// </summary>
    public class PopupWhyOrderCanceled : AppPopup
    {
        public PopupWhyOrderCanceled(IPopupOwner owner) : base(owner, Resource.Layout.popup_why_order_canceled)
        {
            SetText(Resource.Id.popup_title, "Why Was My Order Canceled?");
            SetText(Resource.Id.popup_message, "Loading...");
            // The credit line starts hidden; UpdateWhyOrderCanceled fills it once the reason
            // arrives.
            SetText(Resource.Id.popup_credit_message, null);
            DismissOnTap(Resource.Id.popup_affirm_button, PopupResult.Button1Tapped);
            DismissOnTap(Resource.Id.popup_dismiss_button, PopupResult.Button2Tapped);
        }

        public void UpdateWhyOrderCanceled(string reason, string creditReason)
        {
            SetText(Resource.Id.popup_message, reason);
            SetText(Resource.Id.popup_credit_message, creditReason);
            // The button for asking about the credit is shown only when there is a credit reason
            // to ask about.
            FindViewById<View>(Resource.Id.popup_dismiss_button).SetHidden(string.IsNullOrEmpty(creditReason));
        }
    }

    /// <summary>
    /// A line of text to type; ConfirmTapped keeps it.
    /// </summary>
    public class PopupTextEntry : AppPopup
    {
        private readonly EditText _editText;

        public PopupTextEntry(IPopupOwner owner, string text, string placeholder) : base(owner, Resource.Layout.popup_text_entry)
        {
            _editText = FindViewById<EditText>(Resource.Id.popup_text_edit_text);
            _editText.Text = text;
            _editText.Hint = placeholder;
            DismissOnTap(Resource.Id.popup_confirm_button, PopupResult.ConfirmTapped);
            DismissOnTap(Resource.Id.popup_cancel_button, PopupResult.Canceled);
        }

        public string Text => _editText.Text;
    }

    /// <summary>
    /// What is wrong with the menu; ListItemTapped with the issue chosen.
    /// </summary>
    public class PopupMenuIssueSelector : AppPopup
    {
        private static readonly string[] s_issues = { "An item is missing", "A price is wrong", "An item is unavailable", "Something else" };

        public PopupMenuIssueSelector(IPopupOwner owner) : base(owner, Resource.Layout.popup_menu_issue_selector)
        {
            var choices = FindViewById<ChoiceList>(Resource.Id.popup_choices);
            for (var i = 0; i < s_issues.Length; i++)
            {
                // Choice ids are indexes into s_issues, so the tap handler maps an id straight
                // back to its text.
                choices.AddChoice(i, s_issues[i]);
            }
            choices.SetOnChoiceClickedListener(new ChoiceListener(id =>
            {
                SelectedIssue = s_issues[id];
                Dismiss(PopupResult.ListItemTapped);
            }));
            DismissOnTap(Resource.Id.popup_cancel_button, PopupResult.Canceled);
        }

        public string SelectedIssue { get; private set; }
    }

    /// <summary>
    /// The restaurant's menus with their hours; ListItemTapped with the menu chosen.
    /// </summary>
    public class PopupRestaurantMenuPicker : AppPopup
    {
        public PopupRestaurantMenuPicker(IPopupOwner owner, RestaurantMenuAvailabilityData[] menus, int selectedIndex)
            : base(owner, Resource.Layout.popup_menu_picker)
        {
            SelectedIndex = selectedIndex;
            var choices = FindViewById<ChoiceList>(Resource.Id.popup_choices);
            for (var i = 0; i < menus.Length; i++)
            {
                // The current menu is marked with "> ". With selectedIndex 1, the second row reads
                // "> " followed by its name, two spaces and its hours.
                choices.AddChoice(i, (i == selectedIndex ? "> " : "") + menus[i].MenuName + "  " + menus[i].HoursDisplay);
            }
            choices.SetOnChoiceClickedListener(new ChoiceListener(id =>
            {
                // SelectedIndex keeps the value passed in until a row is tapped.
                SelectedIndex = id;
                Dismiss(PopupResult.ListItemTapped);
            }));
        }

        public int SelectedIndex { get; private set; }
    }

    /// <summary>
    /// A promo code to apply: the owner checks it, and the popup closes with ConfirmTapped when it applies or
    /// shows why it does not.
    /// </summary>
    public class PopupPromoCode : AppPopup
    {
        private readonly EditText _code;

        public PopupPromoCode(IPopupPromoCodeOwner owner, string promoCode) : base(owner, Resource.Layout.popup_promo_code)
        {
            _code = FindViewById<EditText>(Resource.Id.popup_promo_code_edit_text);
            _code.Text = promoCode;
            SetText(Resource.Id.popup_message, null);
            OnTap(Resource.Id.popup_confirm_button, async () =>
            {
                // The trimmed code is checked. The popup closes only when no errors come back;
                // otherwise it stays open with the errors as its message.
                var errors = await owner.ValidatePromoCode(_code.Text.Trim());
                if (string.IsNullOrEmpty(errors))
                {
                    Dismiss(PopupResult.ConfirmTapped);
                }
                else
                {
                    SetText(Resource.Id.popup_message, errors);
                }
            });
            DismissOnTap(Resource.Id.popup_cancel_button, PopupResult.Canceled);
        }

        /// <summary>
        /// Trimmed as well, so it matches the text that was validated.
        /// </summary>
        public string PromoCode => _code.Text.Trim();
    }

    /// <summary>
    /// The day and time to order for; the pickers are empty until their sources are set.
    /// </summary>
    public class PopupOrderDateTime : AppPopup
    {
        public PopupOrderDateTime(IPopupOwner owner, OrderType orderType) : base(owner, Resource.Layout.popup_order_date_time)
        {
            SetText(Resource.Id.popup_title, orderType == OrderType.Pickup ? "Schedule Pickup Time" : "Schedule Delivery Time");
            DatePicker = FindViewById<Picker>(Resource.Id.date_picker);
            TimePicker = FindViewById<Picker>(Resource.Id.time_picker);
            DismissOnTap(Resource.Id.popup_confirm_button, PopupResult.ConfirmTapped);
            DismissOnTap(Resource.Id.popup_cancel_button, PopupResult.Canceled);
        }

        public Picker DatePicker { get; }

        public Picker TimePicker { get; }
    }

    public abstract class PickerSource
    {
        protected PickerSource(DateTime[] values, Func<DateTime, string> format)
        {
            Values = values;
            // Items is built by formatting each value in order, so Items[i] is the label for
            // Values[i].
            Items = values.Select(format).ToArray();
        }

        public DateTime[] Values { get; }

        public string[] Items { get; }
    }

    public class DatePickerSource : PickerSource
    {
        public DatePickerSource(DateTime[] dates) : base(dates, Presenter.FormatDateForPopupOption)
        {
        }
    }

    public class TimePickerSource : PickerSource
    {
        public TimePickerSource(DateTime[] times) : base(times, Presenter.FormatTimeForPopupOption)
        {
        }
    }

    /// <summary>
    /// A column of values of which one is selected, the first at the start.
    /// </summary>
    public class Picker : LinearLayout
    {
        private ValueSelector _selector;

        public Picker(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
        }

        public PickerSource Source { get; private set; }

        /// <summary>
        /// -1 before any source is set, and also for a source with no items.
        /// </summary>
        public int SelectedIndex => _selector?.SelectedIndex ?? -1;

        public void SetSource(PickerSource source)
        {
            Source = source;
            // Replaces any earlier selector, so calling this again shows only the new source.
            RemoveAllViews();
            _selector = new ValueSelector(Context, Id, source.Items);
            // The clicked view's Tag must be an int array, and its second element is taken as the
            // index to select; any other Tag makes the cast throw.
            _selector.ValueClicked += (sender, e) => _selector.SelectedIndex = ((int[])((View)sender).Tag)[1];
            // Starts on the first value, or on -1 when the source is empty.
            _selector.SelectedIndex = source.Items.Length > 0 ? 0 : -1;
            AddView(_selector);
        }
    }

    /// <summary>
    /// The taxes of the items and the small order fee.
    /// </summary>
    public class PopupTaxesAndFees : AppPopup
    {
        public PopupTaxesAndFees(IPopupOwner owner, Item[] items, string otherTaxMessage, double smallOrderFee, string smallOrderFeeMessage)
            : base(owner, Resource.Layout.popup_taxes_and_fees)
        {
            SetText(Resource.Id.popup_title, "Taxes & Fees");
            var rows = FindViewById<LinearLayout>(Resource.Id.popup_items);
            // A null item array is treated as no items.
            foreach (var item in items ?? new Item[0])
            {
                rows.AddView(new TextView(owner.Context) { Text = item.name + "  " + Presenter.FormatCurrency(item.price) });
            }
            // The fee row, with its explaining message, is added only for a fee above zero.
            if (smallOrderFee > 0)
            {
                rows.AddView(new TextView(owner.Context) { Text = "Small order fee  " + Presenter.FormatCurrency(smallOrderFee) + "\n" +
                    smallOrderFeeMessage });
            }
            SetText(Resource.Id.popup_message, otherTaxMessage);
            DismissOnTap(Resource.Id.popup_affirm_button, PopupResult.Button1Tapped);
        }
    }

    /// <summary>
    /// The items of a past order that can't be ordered again; Button1Tapped orders the rest.
    /// </summary>
    public class PopupUnavailableReorderItems : AppPopup
    {
        public PopupUnavailableReorderItems(IPopupOwner owner, ReorderContext reorderContext)
            : base(owner, Resource.Layout.popup_unavailable_reorder_items)
        {
            SetText(Resource.Id.popup_title, "Some Items Are Unavailable");
            var rows = FindViewById<LinearLayout>(Resource.Id.popup_items);
            // A missing reorder response or item list adds no rows. Each item's errors are joined
            // with spaces, and null errors add nothing.
            foreach (var item in reorderContext.ReorderResponse?.InvalidReorderFoodItems ?? Enumerable.Empty<ReorderFoodItem>())
            {
                rows.AddView(new TextView(owner.Context) { Text = item.Quantity + "  " + item.Name + "  " +
                    string.Join(" ", item.Errors ?? new string[0]) });
            }
            DismissOnTap(Resource.Id.popup_affirm_button, PopupResult.Button1Tapped);
            DismissOnTap(Resource.Id.popup_dismiss_button, PopupResult.Button2Tapped);
        }
    }

    /// <summary>
    /// What the Unlimited membership gives, at what rate.
    /// </summary>
    public class PopupUnlimited : AppPopup
    {
        public PopupUnlimited(IPopupOwner owner, UnlimitedInfo info) : base(owner, Resource.Layout.popup_unlimited)
        {
            SetText(Resource.Id.popup_title, "Unlimited");
            // A MaxRange of 5 reads "Free delivery within 5 miles for", then the formatted rate
            // and "a month."
            var message = StringHelper.FormatEx("Free delivery within {0} miles for {1} a month.",
                info.MaxRange, Presenter.FormatCurrency(info.Rate));
            if (info.HasEvaluationPeriod)
            {
                // The free-months sentence is appended only when the info has an evaluation
                // period.
                message += StringHelper.FormatEx(" The first {0} month(s) are free.", info.EvaluationPeriod);
            }
            SetText(Resource.Id.popup_message, message);
            DismissOnTap(Resource.Id.popup_affirm_button, PopupResult.Button1Tapped);
            DismissOnTap(Resource.Id.popup_dismiss_button, PopupResult.Canceled);
        }
    }

    /// <summary>
    /// Adapts a delegate to the choice list's listener interface and passes the clicked choice's id
    /// through unchanged.
    /// </summary>
    internal sealed class ChoiceListener : IOnChoiceClickedListener
    {
        private readonly Action<int> _onChoiceClicked;

        public ChoiceListener(Action<int> onChoiceClicked)
        {
            _onChoiceClicked = onChoiceClicked;
        }

        public void OnChoiceClicked(int choiceId)
        {
            _onChoiceClicked(choiceId);
        }
    }
}
