/*
 * Shows the checkout summary for the current cart and places the order. Each OnResume subscribes
 * the presenter, leaves at once if the cart is empty, and otherwise fills the restaurant name,
 * asks the presenter to refresh the checkout and cart info, ensures a current card and rebuilds
 * the legal text. The presenter writes results back through the ICheckoutView methods, which set
 * each line's text. ServerRequestStarted and ServerRequestEnded count overlapping requests, so the
 * button and indicator stay busy until the last request ends. Placing an order needs a signed-in
 * user and a card, and carts with liquor need a confirmation.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Text;
using Android.Views;
using Android.Widget;
using DallaNix.Model.Json;
using Java.Interop;

namespace DallaNix.Droid
{
    /// <summary>
    /// Checks out the cart: the server's prices, address, phone, card, tip and legal text, and places the
    /// order; a placed order opens its tracker on the root. The tip, phone and card lines open their screen or popup.
    /// </summary>
    [Activity(Label = "CheckoutActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class CheckoutActivity : ActionBarActivity, ICheckoutView
    {
        private CheckoutPresenter _presenter;
        /// <summary>
        /// The legal text comes from its own presenter, separate from the checkout presenter.
        /// </summary>
        private readonly ILegalTextPresenter _legalTextPresenter = new LegalTextPresenter();
        private TextView _restaurantName;
        private TextView _estimatedTime;
        private TextView _address;
        private TextView _phone;
        private TextView _paymentMethod;
        private TextView _tip;
        private TextView _total;
        private TextView _errors;
        private TextView _legalText;
        private Button _placeOrderButton;
        /// <summary>
        /// Count of server requests still running, never below zero.
        /// </summary>
        private int _serverRequests;

        protected override void LoadHostedView() {
            SetTitle("Checkout");
            var view = new BaseView(this);
            LayoutInflater.Inflate(Resource.Layout.checkout, view, true);
            _restaurantName = view.FindViewById<TextView>(Resource.Id.checkout_restaurant_name);
            _estimatedTime = view.FindViewById<TextView>(Resource.Id.checkout_estimated_time);
            _address = view.FindViewById<TextView>(Resource.Id.checkout_address);
            _phone = view.FindViewById<TextView>(Resource.Id.checkout_phone);
            _paymentMethod = view.FindViewById<TextView>(Resource.Id.checkout_payment_method);
            _tip = view.FindViewById<TextView>(Resource.Id.checkout_tip);
            _total = view.FindViewById<TextView>(Resource.Id.checkout_total);
            _errors = view.FindViewById<TextView>(Resource.Id.checkout_errors);
            _legalText = view.FindViewById<TextView>(Resource.Id.checkout_legal_text);
            _placeOrderButton = view.FindViewById<Button>(Resource.Id.checkout_place_order_button);
            HostedView = view;
            _presenter = new CheckoutPresenter();
            _presenter.RegisterOwner(this);
        }

        protected override async void OnResume() {
            base.OnResume();
            // Subscribing comes before the empty-cart check, so OnPause's unsubscribe stays paired
            // with it even when the screen dismisses itself.
            _presenter.SubscribeToServiceMessages();
            if (_presenter.IsCartEmpty()) {
                // With nothing to check out, the screen goes back instead of showing empty lines.
                Dismiss();
                return;
            }
            _restaurantName.Text = _presenter.GetRestaurantName();
            _presenter.UpdateCheckoutInfo();
            _presenter.ReloadCartInfo();
            await _presenter.EnsureCurrentCreditCard();

            var builder = new SpannableStringBuilder();
            // A null fragment list gives an empty builder, so the legal text is cleared rather
            // than failing.
            foreach (var fragment in await _legalTextPresenter.GetCartLegalTextAsync() ?? new FormatTextFragment[0]) {
                builder.Append(fragment.Text, fragment.IsBold);
            }
            _legalText.SetText(builder, TextView.BufferType.Spannable);
        }

        protected override void OnPause() {
            base.OnPause();
            _presenter.UnsubscribeFromServiceMessages();
        }

        [Export("OnPlaceOrderClicked")]
        public void OnPlaceOrderClicked(View view) {
            ClearErrors();
            // Sign-in comes first: the login screen gets this screen as its origin and
            // LoginAfterCart, so after a log-in OnLoginAfterCartNavigationDetermined returns here
            // while this screen is still open.
            if (!BSClient.Instance.AuthService.IsAuthenticated) {
                NavigateTo(CreateIntent<LoginActivity>(this, typeof(CheckoutActivity), NavigationState.LoginAfterCart));
                return;
            }
            // Without a card, the error line asks for a payment method and nothing is placed.
            if (BSClient.Instance.UserService.CurrentCreditCard == null) {
                ShowOrderErrors(Strings.Checkout_AddPayment);
                return;
            }
            if (_presenter.GetCartHasLiquor()) {
                // The order is placed only on the affirm button; CANCEL, or back, which dismisses
                // the popup as Canceled, places nothing.
                ShowAlertPopup(this, _presenter.GetPopupLiquorConfirmTitle(), _presenter.GetPopupLiquorConfirmDescription(),
                    Strings.Checkout_PopupLiquorAffirmButtonTitle, "CANCEL", popup => {
                    if (popup.Result == PopupResult.Button1Tapped) {
                        _presenter.PlaceOrder();
                    }
                });
                return;
            }
            _presenter.PlaceOrder();
        }

        [Export("OnTipClicked")]
        public void OnTipClicked(View view) {
            // The tip screen gets the order subtotal to work from.
            NavigateTo(TipsAndServiceChargeActivity.CreateIntent(this, _presenter.GetOrderSubtotal()));
        }

        [Export("OnPhoneClicked")]
        public void OnPhoneClicked(View view) {
            // The popup starts from the phone number already stored on the cart.
            var popup = new PopupEditPhoneNumber(this, DriverContactMethod.Call, BSClient.Instance.CartService.CustomerPhone, null, true);
            ShowPopup(popup, OnEditPhoneNumberPopupDismissed);
        }

        private void OnEditPhoneNumberPopupDismissed(IPopup popup) {
            // Only a confirmed popup changes the number; any other result keeps the old one.
            if (popup.Result == PopupResult.ConfirmTapped) {
                _presenter.UpdatePhoneNumber(((PopupEditPhoneNumber)popup).PhoneNumber);
            }
        }

        [Export("OnPaymentMethodClicked")]
        public void OnPaymentMethodClicked(View view) {
            // With no saved card, tapping the payment line does nothing.
            var card = BSClient.Instance.UserService.CurrentCreditCard?.SavedCreditCard;
            if (card != null) {
                NavigateTo(ViewCreditCardActivity.CreateIntent(this, card));
            }
        }

        #region ICheckoutView

        public void ShowEstimatedCompletedTimeText(string text) {
            _estimatedTime.Text = text;
        }

        public void ShowCurrentCreditCard(BSCreditCard card) {
            // A card shows as its type, four masked dots and its last four digits; no card shows
            // the add-payment prompt.
            _paymentMethod.Text = card == null ? Strings.Checkout_AddPayment : $"{card.Type} •••• {card.LastFour}";
        }

        public void ShowOrderCreated(Order order) {
            // Going back to the root first closes checkout, so the tracker opens directly above
            // the root.
            NavigateBackToRootAndTo(OrderTrackerActivity.CreateIntent(this, order));
        }

        public void ShowOrderErrors(string errors) {
            _errors.Text = errors;
            // Null or empty text hides the line, which is how ClearErrors works.
            _errors.SetHidden(string.IsNullOrEmpty(errors));
        }

        public void ClearErrors() {
            ShowOrderErrors(null);
        }

        public void ShowUnavailableRestaurantError(string popupTitle, string popupDetails) {
            // Only an OK button; any dismissal, including back, returns to the root.
            ShowAlertPopup(this, popupTitle, popupDetails, "OK", null, popup => NavigateBackToRoot());
        }

        public void UpdateOrderType(OrderType orderType) {
        }

        public void UpdateAddress(string address) {
            // For example, a pickup order with a null address reads "<restaurant address title>:
            // <complete address prompt>".
            _address.Text = (_presenter.GetOrderType() == OrderType.Pickup ?
                Strings.Checkout_RestaurantAddressTitle :
                Strings.Checkout_DeliveryAddressTitle) + ": " + (address ?? Strings.Checkout_CompleteAddress);
        }

        public void UpdateDeliveryInstructions(string deliveryInstructions, DeliveryDestinationType destinationType, bool leaveAtDoor) {
        }

        public void UpdatePhone(string phone) {
            _phone.Text = Strings.Checkout_PhoneNumberTitle + ": " + (string.IsNullOrEmpty(phone) ? Strings.Checkout_AddPhone : phone);
        }

        public void UpdateTipAmount(string[] tipOptions, double tip) {
            // Formatted as US dollars whatever the device locale, so 3.5 shows as "$3.50".
            _tip.Text = Strings.Checkout_DriverTipTitle + ": " + tip.ToString("C", CultureInfo.GetCultureInfo("en-US"));
        }

        public void UpdateTotal(double? total) {
            // A null total leaves "Total: " with nothing after it.
            _total.Text = "Total: " + (total?.ToString("C", CultureInfo.GetCultureInfo("en-US")) ?? "");
        }

        public void ServerRequestStarted() {
            _serverRequests++;
            _placeOrderButton.SetEnabled(false);
            ShowWaitingIndicator();
        }

        public void ServerRequestEnded() {
            // Two starts then one end leave 1, so everything stays busy; the second end reaches 0
            // and re-enables. The floor keeps an extra end from driving the count negative, which
            // would block the button's re-enable.
            _serverRequests = Math.Max(0, _serverRequests - 1);
            if (_serverRequests == 0) {
                _placeOrderButton.SetEnabled(true);
                HideWaitingIndicator();
            }
        }

        public void UpdateCartCompleted(bool isPending) {
            // Any completed cart update, pending or not, refreshes the checkout info.
            _presenter.UpdateCheckoutInfo();
        }

        public void Dismiss() {
            // Dismissing is a plain back navigation with the base class's vertical back
            // transition, since this screen does not override it.
            NavigateBack();
        }

        #endregion
    }
}
