using System;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using DallaNix.Model;
using DallaNix.Model.Json;

namespace DallaNix.Droid
{
    public abstract class DeliveryDetailsBaseActivity : ActionBarActivity
    {
        private static DeliveryLocationResult s_intentLocationResult;

        private DeliveryInfo _updatedDeliveryInfo;
        private Type _fromActivityType;
        private DeliveryLocationResult _pendingLocationResult;
        
        protected abstract EditText OrderToEditText { get; }
        protected abstract EditText DeliveryNoteEditText { get; }
        protected abstract Button DoneButton { get; }

        protected abstract void NavigateToLocationSearch(DeliveryInfo deliveryInfo,
            DeliveryLocationResult pendingLocationResult);
        
        protected abstract IDeliveryDetailsBasePresenter BasePresenter { get; }

        public override async Task NavigateBack()
        {
            // Nulling SelectedLocation on the shared result object tells its other holders that no
            // location was chosen.
            if (_pendingLocationResult != null)
            {
                _pendingLocationResult.SelectedLocation = null; // If we're going back, clear the location result (cancel)
            }
            await base.NavigateBack();
        }

        protected override void LoadHostedView()
        {
            _fromActivityType = Intent.GetTypeExtra("FromActivityType");
            // Takes the static handoff and clears it, so a later activity will not pick up the
            // same result again.
            _pendingLocationResult = LocationResult;
            LocationResult = null;
        }

        protected void OnOrderToEditTextClicked(object sender, EventArgs args)
        {
            // With UserSubmit the selection is produced by this screen's Done, so tapping the
            // field opens no search.
            if (_pendingLocationResult?.ResultType == DeliveryLocationResultType.UserSubmit)
            {
                return;
            }
            
            if (_pendingLocationResult == null)
            {
                // A Cancelled result stays Cancelled unless the search writes a SelectedLocation
                // into this same object.
                _pendingLocationResult = new DeliveryLocationResult(DeliveryLocationResultType.Cancelled);
            }
            NavigateToLocationSearch(_updatedDeliveryInfo, _pendingLocationResult);
        }

        protected void OnAddressLine2FocusChanged(object sender, View.FocusChangeEventArgs args)
        {
            // Records only when focus leaves the field, with surrounding whitespace trimmed.
            if (!args.HasFocus)
            {
                EditText editText = (EditText)sender;
                string addressLine2 = editText.Text.Trim();
                BasePresenter.RecordAddressLine2Update(addressLine2);
            }
        }

        protected void OnDeliveryNoteEditTextClicked(object sender, EventArgs args)
        {
            EditText editText = (EditText)sender;
            HostedView.ClearFocus();

            var popup = new PopupTextEntry(this, _updatedDeliveryInfo.Notes, "Park around back, buzz #123, etc.");
            ShowPopup(popup, OnDeliveryInstructionsPopupDismissed);
        }

        protected void OnDoneButtonClicked()
        {
            HostedView.ClearFocus();
            // UserSubmit makes the whole edited info the selection. A Cancelled result that
            // already has a selection only takes the edited notes. Either way the pending result
            // is then dropped and Done is disabled against repeat taps.
            if (_pendingLocationResult?.ResultType == DeliveryLocationResultType.UserSubmit)
            {
                _pendingLocationResult.SelectedLocation = _updatedDeliveryInfo;
            }
            else if (_pendingLocationResult?.ResultType == DeliveryLocationResultType.Cancelled && _pendingLocationResult.SelectedLocation != null)
            {
                _pendingLocationResult.SelectedLocation.Notes = _updatedDeliveryInfo.Notes;
            }
            _pendingLocationResult = null;
            DoneButton.SetEnabled(false);
            ShowWaitingIndicator();
        }
        
        protected void ApplyAddressSearchResultIfAny()
        {
            if (_pendingLocationResult?.SelectedLocation != null &&
                _pendingLocationResult.SelectedLocation != _updatedDeliveryInfo)
            {
                BasePresenter.RecordAddressUpdate(_pendingLocationResult.SelectedLocation.Address);
                _updatedDeliveryInfo.Address =_pendingLocationResult.SelectedLocation.Address;
                string orderToTitle = _updatedDeliveryInfo.FormattedAddressLine1;
                if (String.IsNullOrEmpty(orderToTitle))
                {
                    orderToTitle = _updatedDeliveryInfo.Address.CityStateZip;
                }
                OrderToEditText.Text = orderToTitle;
            }

            // Note that moving another piece of UI to the deliver location activity would make this unnecessary.
            // Only keep the pending location state when moving between activities that are already required to navigate
            // to the deliver location activity. The issue is that we no longer receive a notification if the OS has
            // destroyed the delivery location activity because it happens in the background. This may expose a bug that
            // already existed in MyAccountActivity, but I can't verify.
            if (_fromActivityType != typeof(DeliveryLocationActivity) && _fromActivityType != typeof(SelfHelpChangeAddressActivity))
            {
                _pendingLocationResult = null;
            }
        }

        private void OnDeliveryInstructionsPopupDismissed(IPopup popup)
        {
            // Any result other than ConfirmTapped leaves the note field and presenter untouched.
            if (popup.Result == PopupResult.ConfirmTapped)
            {
                var popupEntry = (PopupTextEntry)popup;
                string deliveryInstructions = popupEntry.Text.Trim();
                DeliveryNoteEditText.Text = deliveryInstructions;
                BasePresenter.RecordDeliveryInstructionsUpdate(deliveryInstructions);
            }
        }

        /// <summary>
        /// Read and cleared by LoadHostedView.
        /// </summary>
        public static DeliveryLocationResult LocationResult { get; set; } // Static to get around intent serialization issues.
        protected Type FromActivityType => _fromActivityType;
        protected DeliveryLocationResult PendingLocationResult => _pendingLocationResult;
        protected DeliveryInfo UpdatedDeliveryInfo
        {
            get => _updatedDeliveryInfo;
            set => _updatedDeliveryInfo = value;
        }
    }
}
