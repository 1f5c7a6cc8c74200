/*
 * Lets a customer change the driver tip on an existing order. The intent carries the order id,
 * delivery state, restaurant and driver details. The presenter then loads the subtotal and tip
 * choices and calls UpdateTipData, which fills the preset selector and hides the waiting indicator
 * shown in OnResume. The current choice is kept as a string key in _currentDriverTipChoice;
 * tapping a preset or confirming a custom amount changes it, and UpdateTipSelection keeps the
 * selector, amount label and cash-tip disclaimer in step. Submit sends that key to the presenter
 * and, on success, flags earlier screens for reload before going back.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Java.Interop;
using View = Android.Views.View;

namespace DallaNix.Droid
{
    [Activity(Label = "SelfHelpChangeTipActivity", WindowSoftInputMode = Android.Views.SoftInput.AdjustPan, LaunchMode = LaunchMode.SingleInstance, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SelfHelpChangeTipActivity : HelpActivity, ISelfHelpChangeTipView
    {
        private ISelfHelpChangeTipPresenter _presenter;
        private SelfHelpChangeTipView _view;
        private string _callingActivityParentName;
        private int _orderId;
        private double _orderSubtotal;
        /// <summary>
        /// Preset tip choices as key/value pairs: the key is the choice string stored in
        /// _currentDriverTipChoice, the value is the button label; null until UpdateTipData runs.
        /// </summary>
        private System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> _tipChoices;
        /// <summary>
        /// The selected tip as a choice string; the presenter helpers turn it into a display string
        /// or an amount.
        /// </summary>
        private string _currentDriverTipChoice;
        private bool _orderIsDelivered;
        private string _restaurantName;

        public static Intent CreateIntent(Activity callingActivity, int orderId, bool isDelivered, string restaurantName, string driverImage, string driverName, string callingActivityParentName)
        {
            var intent = new Intent(callingActivity, typeof(SelfHelpChangeTipActivity));
            intent.PutExtra("OrderId", orderId);
            intent.PutExtra("DriverImage", driverImage);
            intent.PutExtra("DriverName", driverName);
            intent.PutExtra("IsDelivered", isDelivered);
            intent.PutExtra("RestaurantName", restaurantName);
            // Name of the screen that opened the caller, used by ReloadPreviousActivities to
            // decide whether the orders list must reload.
            intent.PutExtra("CallingActivityParentName", callingActivityParentName);
            return intent;
        }

        protected override void LoadHostedView()
        {
            base.LoadHostedView();

            // A missing order id reads as 0.
            _orderId = Intent.GetIntExtra("OrderId", 0);
            _orderIsDelivered = Intent.GetBooleanExtra("IsDelivered", false);
            _restaurantName = Intent.GetStringExtra("RestaurantName");
            var driverImage = Intent.GetStringExtra("DriverImage");
            var driverName = Intent.GetStringExtra("DriverName");
            _callingActivityParentName = Intent.GetStringExtra("CallingActivityParentName");

            _presenter = new SelfHelpChangeTipPresenter(this, _orderId);
            _view = new SelfHelpChangeTipView(this, driverImage, driverName);

            HostedView = _view;
        }

        protected override void OnResume()
        {
            base.OnResume();
            // No choices yet means the presenter's data has not arrived, so the waiting indicator
            // stays up until UpdateTipData hides it.
            if (_tipChoices == null)
            {
                ShowWaitingIndicator();
            }
            if(_view.TipSelector != null)
            {
                _view.TipSelector.ValueClicked += OnValueSelected;
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            if(_view.TipSelector != null)
            {
                _view.TipSelector.ValueClicked -= OnValueSelected;
            }
        }

        /// <summary>
        /// Sets the totals and preset labels from the presenter's data, then selects the preset
        /// matching the current choice, or none if it matches none.
        /// </summary>
        public void UpdateTipData(double subtotal, string tipChoiceKey, System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>> tipChoices)
        {
            _orderSubtotal = subtotal;
            _tipChoices = tipChoices;
            _currentDriverTipChoice = tipChoiceKey;

            var tipAmount = TipAndServiceChargePresenter.GetDisplayStringForTipChoice(_currentDriverTipChoice);
            _view.SetOrderTotals(_orderSubtotal, tipAmount);
            // Only the values become button labels, in the same order as _tipChoices, so a button
            // index maps back to its key in UpdateTipSelection.
            _view.SetTipOptions(_tipChoices.Select(i => i.Value).ToArray());

            _view.TipSelector.ValueClicked += OnValueSelected;

            var selectedIndex = TipAndServiceChargePresenter.GetTipChoiceIndex(_currentDriverTipChoice, _tipChoices);
            UpdateTipSelection(selectedIndex);

            _view.ShowData();
            HideWaitingIndicator();
        }

        public void ShowErrors(ChangeTipErrorInfo errorInfo)
        {
            HideWaitingIndicator();

            // The affirm and dismiss labels come from the error info; the first button opens live
            // chat only when the error info allows it, otherwise both buttons just close the
            // popup.
            ShowAlertPopup(this,
                title: "Uh oh, something went wrong!",
                message: errorInfo.ErrorMessage,
                errorInfo.AffirmButtonText,
                errorInfo.DismissButtonText,
                popup =>
                {
                    if (errorInfo.ShowLiveChatButton && popup.Result == PopupResult.Button1Tapped)
                    {
                        ShowLiveChat(this, SelfHelpAction.ChangeTip, _orderId, _orderIsDelivered, _restaurantName);
                    }
                });
        }

        public void OnValueSelected(object sender, EventArgs args)
        {
            // Button tag array content: [0] - value, [1] - index
            var buttonTagObjects = (int[]) ((Button) sender).Tag;
            // Tapping the preset that is already selected does nothing.
            var newSelectionIndex = buttonTagObjects[1];
            if (newSelectionIndex != _view.TipSelector.SelectedIndex)
            {
                UpdateTipSelection(newSelectionIndex);
            }
        }

        [Export("OnCustomAmountButtonClicked")]
        public void OnCustomAmountButtonClicked(View view)
        {
            // The popup opens with the amount of the current choice and the order subtotal.
            var customAmountValue = TipAndServiceChargePresenter.GetAmountForTipChoice(_currentDriverTipChoice);
            ShowPopup(new PopupCustomAmount(this, _orderSubtotal, customAmountValue), OnCustomTipPopupDismissed);
        }

        [Export("OnSubmitButtonClicked")]
        public async void OnSubmitButtonClicked(View view)
        {
            // Submits the current choice key, whether it came from a preset or a custom amount.
            var result = await _presenter.UpdateTipAmount(_currentDriverTipChoice);

            if (result.Succeeded)
            {
                ReloadPreviousActivities();
                await NavigateBack();
            }
            else
            {
                // A failure without error info leaves the screen as it is, with no message.
                if(result.ErrorInfo != null)
                {
                    ShowErrors(result.ErrorInfo);
                }
            }
        }

        [Export("OnCancelButtonClicked")]
        public void OnCancelButtonClicked(View view)
        {
            NavigateBack();
        }

        /// <summary>
        /// An index of -1 means the choice matches no preset: the selector is cleared and the
        /// custom-amount title is shown; otherwise the preset's key becomes the current choice.
        /// </summary>
        private void UpdateTipSelection(int selectedIndex)
        {
            if (selectedIndex != -1)
            {
                var currentSelection = _tipChoices.ElementAt(selectedIndex);
                _currentDriverTipChoice = currentSelection.Key;
                _view.TipSelector.SelectedIndex = selectedIndex;
                _view.SetCustomAmountTitle(false);
            }
            else
            {
                _view.TipSelector.ClearSelected();
                _view.SetCustomAmountTitle(true);
            }

            var tipAmount = TipAndServiceChargePresenter.GetDisplayStringForTipChoice(_currentDriverTipChoice);
            _view.SetTipAmount(tipAmount);
            // The cash-tip disclaimer shows only for the choice key "0.0"; a key of "0.0" shows it
            // and any other key hides it.
            _view.CashTipDisclaimerTextView.SetHidden(_currentDriverTipChoice != "0.0");
        }

        private void OnCustomTipPopupDismissed(IPopup popup)
        {
            if (popup.Result == PopupResult.ConfirmTapped)
            {
                var customTipPopup = (PopupCustomAmount)popup;
                // The entered text is parsed as a currency amount in the current culture, turned
                // back into a choice key, and then looked up among the presets.
                _currentDriverTipChoice = TipAndServiceChargePresenter.GetChoiceStringForTipAmount(double.Parse(customTipPopup.AmountEditText.Text, NumberStyles.Currency));
                var selectedIndex = TipAndServiceChargePresenter.GetTipChoiceIndex(_currentDriverTipChoice, _tipChoices);
                UpdateTipSelection(selectedIndex);
            }
        }

        private void ReloadPreviousActivities()
        {
            // The orders list is flagged only when it opened this flow; the orders container is
            // flagged in every case.
            if(string.Equals(_callingActivityParentName, nameof(SelfHelpOrdersListActivity)))
            {
                SelfHelpOrdersListActivity.SetNeedsReload(true);
            }
            OrdersContainerView.SetNeedsReload();
        }
    }
}
