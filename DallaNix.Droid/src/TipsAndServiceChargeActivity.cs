/*
 * An Android screen where the user picks a driver tip and, when the presenter supplies options, a
 * service charge for an order. On load it reads the subtotal from the intent, takes option lists,
 * current choices and description texts from a presenter, builds the view and marks the current
 * selections. Taps on both value selectors arrive through one exported handler and are routed by
 * the tapped view's tag, and a custom-amount popup can set a tip outside the presets. The chosen
 * tip is held in a field and passed to the presenter only on Done, together with the selected
 * service charge key.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DallaNix.Droid
{
    [Activity(Label = "TipsAndServiceChargeActivity",
              LaunchMode = LaunchMode.SingleTop,
              WindowSoftInputMode = SoftInput.AdjustResize,
              ScreenOrientation = ScreenOrientation.Portrait)]
    public class TipsAndServiceChargeActivity : FullScreenActivity
    {
        private double _orderSubtotal;
        /// <summary>
        /// Key is the string handed to the presenter and parsed as a number, Value is the display
        /// text; may be null, in which case every service-charge step is skipped.
        /// </summary>
        private IEnumerable<KeyValuePair<string, string>> _serviceAmountOptions;
        private IEnumerable<KeyValuePair<string, string>> _tipOptions;
        private int _currentServiceChargeIndex;
        /// <summary>
        /// Either a preset option key or a string built from a custom amount; the exact value "0.0"
        /// shows the cash tip disclaimer.
        /// </summary>
        private string _currentDriverTipChoice;

        private TipsAndServiceChargeView _view;

        private ITipAndServiceChargePresenter _presenter;

        public static Intent CreateIntent(Activity callingActivity,
                                          double orderSubtotal)
        {
            var intent = new Intent(callingActivity, typeof(TipsAndServiceChargeActivity));
            // The extra name must match the one read back in LoadHostedView.
            intent.PutExtra("OrderSubtotal", orderSubtotal);
            return intent;
        }

        protected override void LoadHostedView()
        {
            _presenter = new TipAndServiceChargePresenter();
            // Falls back to the field's current value, which is 0 on a fresh instance.
            _orderSubtotal = Intent.GetDoubleExtra("OrderSubtotal", _orderSubtotal);
            _serviceAmountOptions = _presenter.GetServiceChargeOptions();
            _tipOptions = _presenter.GetTipsOptions();
            _currentServiceChargeIndex = _presenter.GetCurrentServiceChargeIndex();
            _currentDriverTipChoice = _presenter.GetCurrentDriverTipChoice();

            // Get string descriptions
            _presenter.GetTipAndServiceChargeDescriptions(
                out string whyTipDescription,
                out string whyServiceChargeDescription);

            // Tip options are used without a null check, while a null service-charge list passes a
            // null array to the view.
            _view = new TipsAndServiceChargeView(
                this,
                _orderSubtotal,
                tipAmounts: _tipOptions.Select(i => i.Value).ToArray(),
                serviceChargeAmounts: _serviceAmountOptions?.Select(i => i.Value).ToArray(),
                whyTip: whyTipDescription,
                whyServiceCharge: whyServiceChargeDescription);
            HostedView = _view;

            // Update selection
            var driverTipOptionIndex = _presenter.GetCurrentDriverTipOptionIndex();
            // The index can be -1 when the current tip matches no preset, and UpdateTipSelection
            // then clears the selector.
            UpdateTipSelection(driverTipOptionIndex);
            // Must run after the view exists, since it writes to the selector and title.
            UpdateServiceChargeSelection(_currentServiceChargeIndex);
        }

        [Export("OnCloseButtonClicked")]
        public async void OnCloseButtonClicked(View view)
        {
            await NavigateBack();
        }

        [Export("OnCustomAmountTextViewClicked")]
        public void OnCustomAmountTextViewClicked(View view)
        {
            // The popup opens prefilled with the amount of the current choice, preset or custom.
            double currentTipAmount = TipAndServiceChargePresenter.GetAmountForTipChoice(_currentDriverTipChoice);

            ShowPopup(new PopupCustomAmount(this, _orderSubtotal, currentTipAmount), OnTipValuePopupDismissed);
        }

        [Export("OnDoneButtonClicked")]
        public async void OnDoneButtonClicked(View view)
        {
            _presenter.SetDriverTipInfo(_currentDriverTipChoice);

            if (_view.ServiceChargeValueSelector != null)
            {
                // Relies on the selector listing items in the same order as _serviceAmountOptions,
                // since both come from the same enumeration in LoadHostedView.
                string value = _serviceAmountOptions.ElementAt(_view.ServiceChargeValueSelector.SelectedIndex).Key;
                _presenter.SetServiceChargeInfo(value);
            }

            await NavigateBack();
        }

        [Export("OnValueSelected")]
        public void OnValueSelected(View view)
        {
            // The tag must be an int array holding the selector type first and the item index
            // second; any other tag fails the cast.
            int[] tagValue = (int[])view.Tag;
            ValueSelectorType type = (ValueSelectorType)tagValue[0];
            int selectedIndex = tagValue[1];

            if (type == ValueSelectorType.ServiceAmount)
            {
                OnServiceValueSelected(selectedIndex);
            }
            else // ValueSelectorType.TipValue
            {
                OnTipValueSelected(selectedIndex);
            }
        }

        private void OnServiceValueSelected(int selectedIndex)
        {
            // Re-tapping the selected item does nothing, so the title is not rebuilt.
            if (_view.ServiceChargeValueSelector == null || selectedIndex == _view.ServiceChargeValueSelector.SelectedIndex)
            {
                return;
            }

            UpdateServiceChargeSelection(selectedIndex);
        }

        private void OnTipValueSelected(int selectedIndex)
        {
            if (selectedIndex == _view.TipValueSelector.SelectedIndex)
            {
                return;
            }

            UpdateTipSelection(selectedIndex);
        }

        private void OnTipValuePopupDismissed(IPopup popup)
        {
            ClearFocus();

            var customAmountPopup = (PopupCustomAmount)popup;

            if (customAmountPopup.Result == PopupResult.ConfirmTapped)
            {
                // The text is parsed under the current culture with currency symbols allowed; text
                // that is not a number throws here.
                _currentDriverTipChoice = TipAndServiceChargePresenter.GetChoiceStringForTipAmount(double.Parse(
                    customAmountPopup.AmountEditText.Text, NumberStyles.Currency));
                // If this lookup returns -1, UpdateTipSelection shows the custom-amount title
                // instead of a preset.
                var tipChoiceIndex = TipAndServiceChargePresenter.GetTipChoiceIndex(_currentDriverTipChoice, _tipOptions);
                UpdateTipSelection(tipChoiceIndex);
            }
        }

        private void UpdateServiceChargeSelection(int selectedIndex)
        {
            if (_serviceAmountOptions == null)
            {
                return;
            }

            _view.ServiceChargeValueSelector.SelectedIndex = selectedIndex;
            // Keys are parsed as numbers under the invariant culture, as the server writes them.
            var selectedAmount = double.Parse(_serviceAmountOptions.ElementAt(selectedIndex).Key, CultureInfo.InvariantCulture);
            var selectedAmountString = Presenter.FormatCompactCurrency(selectedAmount);
            var serviceChargeTitle = _presenter.GetServiceChargeLabel() + ": " + selectedAmountString;
            _view.SetServiceAmountTitle(serviceChargeTitle);
        }

        private void UpdateTipSelection(int selectedIndex)
        {
            if (selectedIndex != -1)
            {
                var selectedItem = _tipOptions.ElementAt(selectedIndex);
                _currentDriverTipChoice = selectedItem.Key;

                _view.TipValueSelector.SelectedIndex = selectedIndex;
                _view.SetCustomTipTextViewTitle(false);
            }
            else
            {
                _view.TipValueSelector.ClearSelected();
                _view.SetCustomTipTextViewTitle(true);
            }

            string tipLabel = _presenter.GetTipLabel();

            // With no service options, "Suggested" is prefixed only while the presenter has no
            // driver tip amount; with any service option the label always reads "Optional".
            if (_serviceAmountOptions == null ||
                !_serviceAmountOptions.Any())
            {
                if (!_presenter.GetCurrentDriverTipAmount().HasValue)
                {
                    tipLabel = StringHelper.FormatEx("Suggested {0}", tipLabel);
                }
            }
            else
            {
                tipLabel = StringHelper.FormatEx("Optional {0}", tipLabel);
            }

            var selectedTipString = TipAndServiceChargePresenter.GetDisplayStringForTipChoice(_currentDriverTipChoice);
            _view.SetTipTitle(tipLabel + ": " + selectedTipString);

            // This is a string comparison, so only the exact text "0.0" shows the disclaimer; "0"
            // or "0.00" leave it hidden.
            _view.CashTipDisclaimerView.SetHidden(_currentDriverTipChoice != "0.0");
        }
    }
}
