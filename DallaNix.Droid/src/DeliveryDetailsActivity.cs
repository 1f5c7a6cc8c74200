/*
 * Shows and edits one delivery address, with an optional delete, then decides where the app goes
 * once the address is saved or deleted. CreateIntent packs the address, the origin activity and
 * the navigation state into the intent, and puts the location result in a static slot.
 * LoadHostedView builds the presenter and view from those values. Lifecycle handlers wire the base
 * class's field handlers. The Show methods then react to presenter outcomes by hiding the waiting
 * indicator and re-enabling Done, showing a popup, or moving on through NavigateToNextScreen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using DallaNix.Model;
using DallaNix.Model.Json;
using Newtonsoft.Json;
using NavigationState = DallaNix.NavigationState;

namespace DallaNix.Droid
{
    [Activity(Label = nameof(DeliveryDetailsActivity), ScreenOrientation = ScreenOrientation.Portrait,  WindowSoftInputMode = SoftInput.AdjustResize, LaunchMode = LaunchMode.SingleTask)]
    public class DeliveryDetailsActivity : DeliveryDetailsBaseActivity, IDeliveryDetailsView
    {
        private NavigationState _navigationState;
        /// <summary>
        /// When true, the screen uses a Close button and vertical back transitions instead of Back
        /// with horizontal ones, and the value goes to UpdateDeliveryInfoAsync.
        /// </summary>
        private bool _deliveryInfoInUseForOrder;
        /// <summary>
        /// Set by ShowAddressOutOfRange and cleared by ShowAddressUpdateComplete, so exactly one
        /// following completion skips navigation.
        /// </summary>
        private bool _addressOutOfRangeShown;
        private IDeliveryDetailsPresenter _presenter;
        private DeliveryDetailsView _view;

        public static Intent CreateIntent(Context context, Type fromActivityType, DeliveryInfo deliveryInfo,
            bool deliveryInfoInUseForOrder, NavigationState navigationState,
            DeliveryLocationResult locationResult = null)
        {
            Intent intent = new Intent(context, typeof(DeliveryDetailsActivity));
            intent.PutExtra("FromActivityType", fromActivityType);
            intent.PutExtra("DeliveryInfo", JsonConvert.SerializeObject(deliveryInfo));
            intent.PutExtra("DeliveryInfoInUseForOrder", deliveryInfoInUseForOrder);
            intent.PutExtra("NavigationState", navigationState);
            // The location result bypasses the intent and travels through the static
            // LocationResult, which the base LoadHostedView takes and resets to null. Building a
            // second intent before the first activity has loaded would trip this assert.
            DebugEx.Assert(LocationResult == null);
            LocationResult = locationResult;
            return intent;
        }
        
        protected override void LoadHostedView()
        {
            // Must run first: it reads FromActivityType and claims the static location result, and
            // ShouldShowDeleteButton below depends on FromActivityType.
            base.LoadHostedView();
            var deliveryInfo = JsonConvert.DeserializeObject<DeliveryInfo>(Intent.GetStringExtra("DeliveryInfo"));
            var deliveryInfoInUseForOrder = Intent.GetBooleanExtra("DeliveryInfoInUseForOrder", false);
            var navigationState = Intent.GetNavigationStateExtra("NavigationState");
            DebugEx.Assert(deliveryInfo != null);
            _deliveryInfoInUseForOrder = deliveryInfoInUseForOrder;
            _navigationState = navigationState;
            _presenter = new DeliveryDetailsPresenter(this, deliveryInfo);
            // The view and the base-class handlers all edit this presenter-supplied instance, not
            // the deserialized one.
            UpdatedDeliveryInfo = _presenter.GetUpdatedDeliveryInfo();
            _view = new DeliveryDetailsView(this, UpdatedDeliveryInfo, ShouldShowDeleteButton());
            HostedView = _view;
            SetTitle("Delivery Details");
        }

        protected override ActionBarDismissButtonMode DismissButtonMode => !_deliveryInfoInUseForOrder ? ActionBarDismissButtonMode.Back : ActionBarDismissButtonMode.Close;

        protected override NavigationTransitionInfo GetBackwardNavigationTransitions() => !_deliveryInfoInUseForOrder ? GetBackwardNavigationHorizontalTransitions() : GetBackwardNavigationVerticalTransitions();

        protected override void OnResume()
        {
            base.OnResume();
            // Subscriptions and handlers are added here and removed in OnPause, so each resume
            // attaches them exactly once.
            _presenter.SubscribeToServiceMessages();
            _view.OrderingToTextEntryLine.EditText.Click += OnOrderToEditTextClicked;
            _view.AddressDetailsTextEntryLine.EditText.FocusChange += OnAddressLine2FocusChanged;
            _view.DeliveryNoteTextEntryLine.EditText.Click += OnDeliveryNoteEditTextClicked;
            // Skips applying only when opened from DeliveryLocationActivity with a Cancelled
            // result. With no pending result, the null-conditional yields null, which is not
            // Cancelled, so the call runs and finds nothing to apply.
            if (FromActivityType != typeof(DeliveryLocationActivity) || PendingLocationResult?.ResultType != DeliveryLocationResultType.Cancelled)
            {
                ApplyAddressSearchResultIfAny();
            }

            // Undoes the disabling done by the base OnDoneButtonClicked when the user returns to
            // this screen.
            DoneButton.Enabled = true;
        }

        protected override void OnPause()
        {
            base.OnPause();
            _presenter.UnsubscribeFromServiceMessages();
            _view.OrderingToTextEntryLine.EditText.Click -= OnOrderToEditTextClicked;
            _view.AddressDetailsTextEntryLine.EditText.FocusChange -= OnAddressLine2FocusChanged;
            _view.DeliveryNoteTextEntryLine.EditText.Click -= OnDeliveryNoteEditTextClicked;
        }

        protected override void NavigateToLocationSearch(DeliveryInfo deliveryInfo, DeliveryLocationResult pendingLocationResult)
        {
            Intent intent = DeliveryLocationSearchActivity.CreateIntent(this, deliveryInfo, pendingLocationResult);
            NavigateTo(intent, GetNavigationInfoWithNoTransitions());
        }

        protected override EditText OrderToEditText => _view.OrderingToTextEntryLine.EditText;
        protected override EditText DeliveryNoteEditText => _view.DeliveryNoteTextEntryLine.EditText;
        protected override Button DoneButton => _view.DoneButton;
        protected override IDeliveryDetailsBasePresenter BasePresenter => _presenter;

        public async void ShowAddressDeleted()
        {
            DebugEx.AssertIsMainThread();
            // Null marks the deletion, and OnConfirmDeletePopupDismissed checks for it. Navigation
            // is deferred while a popup is showing.
            UpdatedDeliveryInfo = null;
            if (CurrentPopup == null)
            {
                await NavigateToNextScreen();
            }
        }

        public async void ShowDeleteDeliveryInfoErrors(IEnumerable<string> errors)
        {
            DebugEx.AssertIsMainThread();
            await HideWaitingIndicator();
            DoneButton.SetEnabled(true);
            // Only the first error is shown, and an empty sequence gives a null message.
            ShowPopup(new PopupAlert(this, "Failed to Delete Address", errors.FirstOrDefault(), "OK"));
        }
        
        public async void ShowAddressOutOfRange(AppLocationAvailability locationAvailability)
        {
            // The presenter still reports the update complete; going back then would close this warning.
            _addressOutOfRangeShown = true;
            await HideWaitingIndicator();
            // Jalviren and SelsaVel each get their own market redirect screen, and every other
            // availability value gets the generic out-of-range screen.
            switch (locationAvailability)
            {
                case AppLocationAvailability.Jalviren:
                    NavigateTo(JalvirenMarketRedirectActivity.CreateIntent(this, UpdatedDeliveryInfo));
                    break;
                case AppLocationAvailability.SelsaVel:
                    NavigateTo(SelsaVelMarketRedirectActivity.CreateIntent(this, UpdatedDeliveryInfo));
                    break;
                default:
                    NavigateTo(LocationOutOfRangeActivity.CreateIntent(this, UpdatedDeliveryInfo));
                    break;
            }
        }

        public async void ShowAddressUpdateComplete()
        {
            if (!_addressOutOfRangeShown)
            {
                await NavigateToNextScreen();
            }
            // Reset after every completion, so the next successful update navigates normally.
            _addressOutOfRangeShown = false;
        }

        public async void ShowAddressUpdateFailed()
        {
            DebugEx.AssertIsMainThread();
            await HideWaitingIndicator();
            DoneButton.SetEnabled(true);
            ShowPopup(new PopupAlert(this, "Error", "Failed to update delivery location details", "OK"));
        }

        [Java.Interop.ExportAttribute("OnDeleteButtonClicked")]
        public void OnDeleteButtonClicked(View view)
        {
            var popup = new PopupLightAlert(this,
                "Delete Address",
                "Are you sure you want to delete this address?",
                new PopupLightAlert.ButtonInfo("Delete Address", true),
                new PopupLightAlert.ButtonInfo("Never Mind", false));
            // Button1 is the first ButtonInfo, "Delete Address", and "Never Mind" or any other
            // dismissal does nothing.
            ShowPopup(popup, OnConfirmDeletePopupDismissed);
        }
        
        [Java.Interop.ExportAttribute("OnDoneButtonClicked")]
        public void OnDoneButtonClicked(View view)
        {
            // The base handler flushes focused edits, commits the pending location result,
            // disables Done and shows the waiting indicator before the update starts.
            // ShowAddressUpdateFailed reverses the last two.
            OnDoneButtonClicked();
            _presenter.UpdateDeliveryInfoAsync(_deliveryInfoInUseForOrder, _deliveryInfoInUseForOrder);
        }
        
        private async void OnConfirmDeletePopupDismissed(IPopup popup)
        {
            if (popup.Result == PopupResult.Button1Tapped)
            {
                DebugEx.Assert(UpdatedDeliveryInfo.Id != -1);
                ShowWaitingIndicator();
                // ShowAddressDeleted sets UpdatedDeliveryInfo to null, and that is what the check
                // below tests.
                _presenter.DeleteDeliveryInfoAsync(UpdatedDeliveryInfo.Id);
                DebugEx.AssertIsMainThread();
                DebugEx.Assert(CurrentPopup == null);
                if (UpdatedDeliveryInfo == null) // Only navigate back if the delete succeeded.
                {
                    await NavigateToNextScreen();
                }
            }
        }

        /// <summary>
        /// Deleting is offered only when this screen was opened from AddressBookActivity.
        /// </summary>
        private bool ShouldShowDeleteButton() => FromActivityType == typeof(AddressBookActivity);

        /// <summary>
        /// For DeliveryLocation, AddressDetails and AddressBook, the activity returns to the one
        /// that opened it. Any other state asks NavigationPresenter for the next state and
        /// continues the login-after-cart flow, with BundleEditDelivery starting as
        /// OrderCreateBundle. For example, BundleEditDelivery builds a NavigationContext from
        /// OrderCreateBundle, while OrderCreateBundle itself passes through unchanged. Both
        /// branches hide the waiting indicator before moving.
        /// </summary>
        private async Task NavigateToNextScreen()
        {
            if (_navigationState == NavigationState.DeliveryLocation ||
                _navigationState == NavigationState.AddressDetails ||
                _navigationState == NavigationState.AddressBook)
            {
                await HideWaitingIndicator();
                await NavigateBackTo(FromActivityType);
            }
            else
            {
                var startingState = _navigationState == NavigationState.BundleEditDelivery 
                    ? NavigationState.OrderCreateBundle 
                    : _navigationState;
                var context = new NavigationContext(startingState);
                var nextState = await NavigationPresenter.DetermineNavigationStateAsync(context);
                await HideWaitingIndicator();
                await OnLoginAfterCartNavigationDetermined(nextState, FromActivityType);
            }
        }
    }
}
