/*
 * Builds the Android views behind the delivery-address, self-help, tip, filter, card and debug
 * screens. Each view inflates its layout into itself, finds its children by id, fills them from
 * its constructor arguments and exposes as properties the controls its screen reacts to. Two of
 * them keep state across calls: SelfHelpChangeTipView stays hidden until ShowData and swaps in a
 * new tip selector on each SetTipOptions, and FilterOptionsView maps every filter enum to and from
 * the int Value of one selector. TipsAndServiceChargeView must be created with a
 * TipsAndServiceChargeActivity as its context.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Content;
using Android.Views;
using Android.Widget;
using DallaNix.Model.Json;

namespace DallaNix.Droid
{
    /// <summary>
    /// The fields of a delivery address: where to, the apartment or suite, the note for the driver.
    /// </summary>
    public abstract class DeliveryDetailsBaseView : BaseView
    {
        /// <summary>
        /// Each subclass passes its own layout, and that layout must hold all four ids looked up
        /// here, since FindViewById returns null for a missing id and the Focusable lines would
        /// then throw.
        /// </summary>
        protected DeliveryDetailsBaseView(Context context, int layoutId) : base(context)
        {
            // Passing true as attachToRoot makes the inflated children children of this view,
            // which is what lets the FindViewById calls below find them.
            LayoutInflater.From(context).Inflate(layoutId, this, true);
            OrderingToTextEntryLine = FindViewById<TextEntryLine>(Resource.Id.ordering_to_text_entry_line);
            AddressDetailsTextEntryLine = FindViewById<TextEntryLine>(Resource.Id.address_details_text_entry_line);
            DeliveryNoteTextEntryLine = FindViewById<TextEntryLine>(Resource.Id.delivery_note_text_entry_line);
            DoneButton = FindViewById<Button>(Resource.Id.done_button);
            // The address and the note are chosen on their own screens, so their fields open them when tapped.
            OrderingToTextEntryLine.EditText.Focusable = false;
            DeliveryNoteTextEntryLine.EditText.Focusable = false;
        }

        public TextEntryLine OrderingToTextEntryLine { get; }

        public TextEntryLine AddressDetailsTextEntryLine { get; }

        public TextEntryLine DeliveryNoteTextEntryLine { get; }

        public Button DoneButton { get; }
    }

    public class DeliveryDetailsView : DeliveryDetailsBaseView
    {
        public DeliveryDetailsView(Context context, DeliveryInfo deliveryInfo, bool showDeleteButton) : base(context, Resource.Layout.delivery_details)
        {
            OrderingToTextEntryLine.EditText.Text = string.IsNullOrEmpty(deliveryInfo.FormattedAddressLine1) ?
                deliveryInfo.FormattedAddressCityStateZip :
                deliveryInfo.FormattedAddressLine1;
            // deliveryInfo.Address must not be null here, since it is dereferenced without a
            // check.
            AddressDetailsTextEntryLine.EditText.Text = deliveryInfo.Address.AddressLine2;
            DeliveryNoteTextEntryLine.EditText.Text = deliveryInfo.Notes;
            // SetHidden takes the opposite of the flag: showDeleteButton false hides the button.
            FindViewById<View>(Resource.Id.delete_button).SetHidden(!showDeleteButton);
        }
    }

    public class SelfHelpChangeAddressDetailsView : DeliveryDetailsBaseView
    {
        /// <summary>
        /// Only the note is filled in; the address fields keep whatever the layout gives them.
        /// </summary>
        public SelfHelpChangeAddressDetailsView(Context context, string notes) : base(context, Resource.Layout.self_help_change_address_details)
        {
            DeliveryNoteTextEntryLine.EditText.Text = notes;
        }
    }

    public class SelfHelpLandingView : BaseView
    {
        /// <summary>
        /// The line items go to the ChoiceList, which the screen reaches through LineItemContainer
        /// to handle a choice.
        /// </summary>
        public SelfHelpLandingView(Context context, IList<SelfHelpLineItem> lineItems) : base(context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.self_help_landing, this, true);
            LineItemContainer = FindViewById<ChoiceList>(Resource.Id.self_help_line_items);
            LineItemContainer.SetLineItems(lineItems);
        }

        public ChoiceList LineItemContainer { get; }
    }

    public class SelfHelpOrderView : BaseView
    {
        public SelfHelpOrderView(Context context, string orderDate, string restaurantName, IList<SelfHelpLineItem> lineItems, bool isActive) : base(context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.self_help_order, this, true);
            FindViewById<TextView>(Resource.Id.self_help_order_restaurant_name).Text = restaurantName;
            // An active order shows "Ongoing order" instead of its date, so orderDate is not shown
            // for it.
            FindViewById<TextView>(Resource.Id.self_help_order_date).Text = isActive ? "Ongoing order" : orderDate;
            LineItemContainer = FindViewById<ChoiceList>(Resource.Id.self_help_line_items);
            LineItemContainer.SetLineItems(lineItems);
        }

        public ChoiceList LineItemContainer { get; }
    }

    public class SelfHelpUnlimitedView : BaseView
    {
        public SelfHelpUnlimitedView(Context context) : base(context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.self_help_unlimited, this, true);
        }
    }

    public class SelfHelpOrderStatusView : BaseView
    {
        /// <summary>
        /// order.Restaurant and order.Tracker are dereferenced without checks and must be set; only
        /// Tracker.Driver may be null.
        /// </summary>
        public SelfHelpOrderStatusView(Context context, Order order) : base(context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.self_help_order_status, this, true);
            FindViewById<TextView>(Resource.Id.self_help_order_restaurant_name).Text = order.Restaurant.Name;
            OrderStatusView = FindViewById<OrderStatusView>(Resource.Id.order_status_view);
            // The progress is computed once and used twice: for the status display and for the
            // delivery-finished test below.
            var progress = order.ToDeliveryProgressInfo();
            OrderStatusView.SetDeliveryProgressInfo(progress);
            OrderStatusView.SetEstimatedDeliveryTime(order.Tracker.DeliveryTime);
            OrderStatusView.UpdateDriverInfo(order.Tracker.Driver);
            // All three must hold: a finished delivery, a null driver or a driver with an empty
            // name, or an order that forbids contact each hide the contact option.
            OrderStatusView.ShowContactDriver(!progress.IsDeliveryFinished && !string.IsNullOrEmpty(order.Tracker.Driver?.Name) &&
                order.CanContactDriver());
        }

        public OrderStatusView OrderStatusView { get; }
    }

    /// <summary>
    /// The order's totals and the tip choices; hidden until the order's tip data has come.
    /// </summary>
    public class SelfHelpChangeTipView : BaseView
    {
        /// <summary>
        /// Kept hidden until ShowData, so the totals and tip choices don't show before the tip data
        /// has been set.
        /// </summary>
        private readonly View _content;
        /// <summary>
        /// Holds only the current tip selector; SetTipOptions empties it before each new one.
        /// </summary>
        private readonly LinearLayout _tipSelectorContainer;

        public SelfHelpChangeTipView(Context context, string driverImage, string driverName) : base(context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.self_help_change_tip, this, true);
            _content = FindViewById<View>(Resource.Id.change_tip_content);
            _tipSelectorContainer = FindViewById<LinearLayout>(Resource.Id.tip_selector_container);
            CashTipDisclaimerTextView = FindViewById<TextView>(Resource.Id.cash_tip_disclaimer);
            // A null or empty driver name falls back to "Your driver".
            FindViewById<TextView>(Resource.Id.driver_name).Text = string.IsNullOrEmpty(driverName) ? "Your driver" : driverName;
            ImageManager.LoadImageFromUri(FindViewById<ImageView>(Resource.Id.driver_image), driverImage, addCurves: true);
        }

        /// <summary>
        /// Null until the first SetTipOptions, and a new instance after each call, so anything
        /// attached to an earlier selector doesn't carry over to the new one.
        /// </summary>
        public ValueSelector TipSelector { get; private set; }

        public TextView CashTipDisclaimerTextView { get; }

        /// <summary>
        /// The subtotal is formatted as currency here, while the tip amount arrives as text that is
        /// already formatted.
        /// </summary>
        public void SetOrderTotals(double subtotal, string tipAmount)
        {
            FindViewById<TextView>(Resource.Id.order_subtotal).Text = Presenter.FormatCurrency(subtotal);
            SetTipAmount(tipAmount);
        }

        public void SetTipOptions(string[] tipOptions)
        {
            // Without clearing, repeated calls would stack selectors and several views would share
            // the tip_selector id.
            _tipSelectorContainer.RemoveAllViews();
            TipSelector = new ValueSelector(Context, (int)ValueSelectorType.TipValue, tipOptions) { Id = Resource.Id.tip_selector };
            _tipSelectorContainer.AddView(TipSelector);
        }

        /// <summary>
        /// The one step that reveals the content; call it after the totals and tip options are set.
        /// </summary>
        public void ShowData()
        {
            _content.SetHidden(false);
        }

        public void SetCustomAmountTitle(bool isCustomAmount)
        {
            // The button's label reads "Edit Custom Amount" once a custom amount is in use.
            FindViewById<TextView>(Resource.Id.custom_amount_button).Text = isCustomAmount ? "Edit Custom Amount" : "Custom Amount";
        }

        public void SetTipAmount(string tipAmount)
        {
            FindViewById<TextView>(Resource.Id.tip_amount).Text = tipAmount;
        }
    }

    public class TipsAndServiceChargeView : BaseView
    {
        /// <summary>
        /// The context is cast to TipsAndServiceChargeActivity, so any other context makes the
        /// constructor throw an InvalidCastException.
        /// </summary>
        public TipsAndServiceChargeView(Context context, double orderSubtotal, string[] tipAmounts, string[] serviceChargeAmounts, string whyTip, string whyServiceCharge) : base(context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.tips_and_service_charge, this, true);
            var activity = (TipsAndServiceChargeActivity)context;
            FindViewById<TextView>(Resource.Id.order_subtotal).Text = Presenter.FormatCurrency(orderSubtotal);
            FindViewById<TextView>(Resource.Id.why_tip).Text = whyTip;
            TipValueSelector = new ValueSelector(context, (int)ValueSelectorType.TipValue, tipAmounts) { Id = Resource.Id.tip_selector };
            // A click on a tip value goes to the activity's OnValueSelected with the selector
            // itself as the view, so the activity tells the tip selector from the service-charge
            // selector by the view it receives.
            TipValueSelector.ValueClicked += (sender, e) => activity.OnValueSelected((View)sender);
            FindViewById<LinearLayout>(Resource.Id.tip_selector_container).AddView(TipValueSelector);
            CashTipDisclaimerView = FindViewById<View>(Resource.Id.cash_tip_disclaimer);

            // A null or empty array hides the whole service-charge section and leaves
            // ServiceChargeValueSelector null.
            var hasServiceCharge = serviceChargeAmounts != null && serviceChargeAmounts.Length > 0;
            FindViewById<View>(Resource.Id.service_charge_container).SetHidden(!hasServiceCharge);
            if (hasServiceCharge)
            {
                FindViewById<TextView>(Resource.Id.why_service_charge).Text = whyServiceCharge;
                ServiceChargeValueSelector = new ValueSelector(context, (int)ValueSelectorType.ServiceAmount,
                    serviceChargeAmounts) { Id = Resource.Id.service_charge_selector };
                ServiceChargeValueSelector.ValueClicked += (sender, e) => activity.OnValueSelected((View)sender);
                FindViewById<LinearLayout>(Resource.Id.service_charge_selector_container).AddView(ServiceChargeValueSelector);
            }
        }

        public ValueSelector TipValueSelector { get; }

        /// <summary>
        /// Null when the constructor got no service-charge amounts.
        /// </summary>
        public ValueSelector ServiceChargeValueSelector { get; }

        public View CashTipDisclaimerView { get; }

        public void SetServiceAmountTitle(string title)
        {
            FindViewById<TextView>(Resource.Id.service_charge_title).Text = title;
        }

        /// <summary>
        /// Same labels as SelfHelpChangeTipView.SetCustomAmountTitle.
        /// </summary>
        public void SetCustomTipTextViewTitle(bool isCustomAmount)
        {
            FindViewById<TextView>(Resource.Id.custom_amount_button).Text = isCustomAmount ? "Edit Custom Amount" : "Custom Amount";
        }

        public void SetTipTitle(string title)
        {
            FindViewById<TextView>(Resource.Id.tip_title).Text = title;
        }
    }

    /// <summary>
    /// One selector a filter, set from the caller's filters; the Selected values are what is chosen now.
    /// </summary>
    public class FilterOptionsView : BaseView
    {
        /// <summary>
        /// One selector for each filter; each holds the filter's enum value as an int.
        /// </summary>
        private readonly FilterOptionSelector _orderType;
        private readonly FilterOptionSelector _sortOrder;
        private readonly FilterOptionSelector _deliveryFee;
        private readonly FilterOptionSelector _prices;
        private readonly FilterOptionSelector _rating;
        private readonly FilterOptionSelector _dietaryOptions;
        private readonly FilterOptionSelector _deliveryTime;

        /// <summary>
        /// Every selector is added before Show runs, because Show writes the Value of each one.
        /// </summary>
        public FilterOptionsView(Context context, FilterOptions options, SelectedFilters selectedFilters) : base(context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.filter_options, this, true);
            _orderType = Add(Resource.Id.filter_order_type_selector, options.OrderTypes, false);
            _sortOrder = Add(Resource.Id.filter_sort_order_selector, options.SortOrders, false);
            _deliveryFee = Add(Resource.Id.filter_delivery_fee_selector, options.DeliveryFees, false);
            // Prices and dietary options allow more than one choice; the other filters allow only
            // one.
            _prices = Add(Resource.Id.filter_price_selector, options.Prices, true);
            _rating = Add(Resource.Id.filter_rating_selector, options.Ratings, false);
            _dietaryOptions = Add(Resource.Id.filter_dietary_selector, options.DietaryOptions, true);
            _deliveryTime = Add(Resource.Id.filter_delivery_time_selector, options.DeliveryTimes, false);
            Show(selectedFilters);
        }

        /// <summary>
        /// Each getter casts the selector's int back to its enum, the reverse of the casts in Show.
        /// </summary>
        public OrderType SelectedOrderType => (OrderType)_orderType.Value;

        public SortOrder SelectedSortOrder => (SortOrder)_sortOrder.Value;

        public FilterOptionDeliveryFees SelectedDeliveryFee => (FilterOptionDeliveryFees)_deliveryFee.Value;

        public FilterOptionPrices SelectedPrices => (FilterOptionPrices)_prices.Value;

        public FilterOptionRatings SelectedRating => (FilterOptionRatings)_rating.Value;

        public FilterOptionDietaryOptions SelectedDietaryOptions => (FilterOptionDietaryOptions)_dietaryOptions.Value;

        public FilterOptionDeliveryTime SelectedDeliveryTime => (FilterOptionDeliveryTime)_deliveryTime.Value;

        /// <summary>
        /// Back to no filters.
        /// </summary>
        public void ClearSelections()
        {
            // A default SelectedFilters is written to every selector, the same path the
            // constructor takes with the caller's filters.
            Show(new SelectedFilters());
        }

        private void Show(SelectedFilters filters)
        {
            _orderType.Value = (int)filters.OrderType;
            _sortOrder.Value = (int)filters.SortOrder;
            _deliveryFee.Value = (int)filters.DeliveryFee;
            _prices.Value = (int)filters.Prices;
            _rating.Value = (int)filters.Rating;
            _dietaryOptions.Value = (int)filters.DietaryOptions;
            _deliveryTime.Value = (int)filters.DeliveryTime;
        }

        /// <summary>
        /// Each enum member becomes a choice labeled with its name and keyed by its int value; for
        /// example, a member named Low with value 1 becomes ("Low", 1), and that 1 is what Value
        /// later returns.
        /// </summary>
        private FilterOptionSelector Add<T>(int containerId, T[] values, bool multiple) where T : Enum
        {
            var selector = new FilterOptionSelector(Context, values.Select(v => (v.ToString(), Convert.ToInt32(v))), multiple);
            FindViewById<LinearLayout>(containerId).AddView(selector);
            return selector;
        }
    }

    public class LocationOutOfRangeView : BaseView
    {
        public LocationOutOfRangeView(Context context) : base(context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.location_out_of_range, this, true);
            TimeAndLocationHeaderView = FindViewById<TimeAndLocationHeaderView>(Resource.Id.time_and_location_header);
        }

        public TimeAndLocationHeaderView TimeAndLocationHeaderView { get; }
    }

    public class ViewCreditCardView : BaseView
    {
        public ViewCreditCardView(Context context, BSCreditCard creditCard) : base(context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.view_credit_card, this, true);
            FindViewById<TextView>(Resource.Id.card_number).Text = creditCard.ObscuredCardNumber;
            // Month and year are joined with a slash and no padding, so a one-digit month stays
            // one digit.
            FindViewById<TextView>(Resource.Id.expiration_date).Text = creditCard.ExpMonth + "/" + creditCard.ExpYear;
            DeleteButton = FindViewById<Button>(Resource.Id.delete_button);
        }

        public Button DeleteButton { get; }
    }

    /// <summary>
    /// The gallery of popups: one choice a popup, its id the DebugPopup value.
    /// </summary>
    public class DebugPopupView : BaseView
    {
        /// <summary>
        /// Adding a value to DebugPopup adds a choice here, because the list is built from the enum
        /// itself.
        /// </summary>
        public DebugPopupView(Context context) : base(context)
        {
            LayoutInflater.From(context).Inflate(Resource.Layout.debug_popup, this, true);
            Choices = FindViewById<ChoiceList>(Resource.Id.debug_popup_choices);
            foreach (DebugPopup popup in Enum.GetValues(typeof(DebugPopup)))
            {
                // The choice's id is the popup's int value and its label is the member name, so
                // the screen can cast the chosen id back to DebugPopup.
                Choices.AddChoice((int)popup, popup.ToString());
            }
        }

        public ChoiceList Choices { get; }
    }
}
