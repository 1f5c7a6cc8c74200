/*
 * Lets a customer edit the address details, ordering-to name and delivery note of an existing
 * order's delivery address, then submit the change. CreateIntent puts the delivery info and
 * navigation state into the intent as extras. It passes the order and an optional location result
 * through static fields, and LoadHostedView reads them back, clearing the order field for the next
 * launch. On Done, a saved address goes through the base presenter; an unsaved one is first
 * created as a user address and then attached to the order. The outcome reaches the view
 * callbacks, which either go on to the order tracker or show an error popup offering support chat.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace DallaNix.Droid
{
    [Activity(Label = "SelfHelpChangeAddressDetailsActivity", WindowSoftInputMode = Android.Views.SoftInput.AdjustPan, LaunchMode = LaunchMode.SingleInstance, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SelfHelpChangeAddressDetailsActivity : DeliveryDetailsBaseActivity, IDeliveryDetailsBaseView, ISelfHelpChangeAddressView
    {
        /// <summary>
        /// Carries the order from CreateIntent to LoadHostedView, since only the delivery info and
        /// navigation state travel as intent extras; it must be null when CreateIntent runs.
        /// </summary>
        private static Model.Json.Order s_intentOrder;

        private NavigationState _navigationState;
        private IDeliveryDetailsBasePresenter _presenter;
        private Model.Json.Order _order;
        private SelfHelpChangeAddressDetailsView _view;

        /// <summary>
        /// The returned intent must be launched before CreateIntent is called again, because the
        /// order and location result wait in static fields for the next LoadHostedView; a second
        /// call without a launch trips the asserts.
        /// </summary>
        public static Android.Content.Intent CreateIntent(Android.Content.Context context, Type fromActivity, Model.Json.DeliveryInfo deliveryInfo, NavigationState navigationState, Model.Json.Order order, DeliveryLocationResult locationResult = null)
        {
            var intent = new Android.Content.Intent(context, typeof(SelfHelpChangeAddressDetailsActivity));
            intent.PutExtra("FromActivityType", fromActivity);
            // The delivery info travels as a JSON string and is deserialized with the same
            // Json.NET converter in LoadHostedView.
            intent.PutExtra("DeliveryInfo", Newtonsoft.Json.JsonConvert.SerializeObject(deliveryInfo));
            intent.PutExtra("NavigationState", navigationState);
            DebugEx.Assert(s_intentOrder == null);
            s_intentOrder = order;
            DebugEx.Assert(LocationResult == null);
            // LocationResult is set through a static member, not passed as an intent extra.
            LocationResult = locationResult;

            return intent;
        }

        protected override NavigationTransitionInfo GetBackwardNavigationTransitions()
        {
            return GetBackwardNavigationHorizontalTransitions();
        }

        protected override void ConfigureActionBarTheme()
        {
            ActionBarTheme = ActionBarTheme.NoDivider;
        }

        protected override ActionBarDismissButtonMode DismissButtonMode =>
            ActionBarDismissButtonMode.Back;

        protected override void LoadHostedView()
        {
            base.LoadHostedView();
            // Reads back the two extras written by CreateIntent; the keys must match those used
            // there.
            var deliveryInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<Model.Json.DeliveryInfo>(Intent.GetStringExtra("DeliveryInfo"));
            var navigationState = Intent.GetNavigationStateExtra("NavigationState");

            DebugEx.Assert(deliveryInfo != null);

            _navigationState = navigationState;

            _order = s_intentOrder;
            // Clearing the static field here lets the next CreateIntent pass its assert and keeps
            // a later instance from picking up this order.
            s_intentOrder = null;

            if (_order == null)
            {
                NavigateBack();
            }

            _presenter = new SelfHelpChangeAddressDetailsPresenter(this, deliveryInfo);
            // Seeds the base class with the presenter's copy of the delivery info, which
            // OnDoneButtonClicked later reads and edits.
            UpdatedDeliveryInfo = _presenter.GetUpdatedDeliveryInfo();

            // Notes are trimmed before display; null notes stay null through the conditional
            // access.
            var notes = deliveryInfo.Notes?.Trim();

            _view = new SelfHelpChangeAddressDetailsView(this, notes);

            HostedView = _view;
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Handlers are attached on each resume and removed in OnPause, so subscriptions do not
            // pile up across pause and resume cycles.
            _view.OrderingToTextEntryLine.EditText.Click += OnOrderToEditTextClicked;
            _view.AddressDetailsTextEntryLine.EditText.FocusChange += OnAddressLine2FocusChanged;
            _view.DeliveryNoteTextEntryLine.EditText.Click += OnDeliveryNoteEditTextClicked;

            // When returning from the address search screen, a cancelled search leaves the address as
            // it was; any other pending result is applied.
            if (FromActivityType == typeof(SelfHelpChangeAddressActivity))
            {
                if (PendingLocationResult?.ResultType == DeliveryLocationResultType.Cancelled)
                {
                    return;
                }
            }
            ApplyAddressSearchResultIfAny();
        }

        protected override void OnPause()
        {
            base.OnPause();
            _view.OrderingToTextEntryLine.EditText.Click -= OnOrderToEditTextClicked;
            _view.AddressDetailsTextEntryLine.EditText.FocusChange -= OnAddressLine2FocusChanged;
            _view.DeliveryNoteTextEntryLine.EditText.Click -= OnDeliveryNoteEditTextClicked;
        }

        public async void ShowAddressOutOfRange(AppLocationAvailability locationAvailability)
        {
            DebugEx.Assert(false);
            await HideWaitingIndicator();
            ShowInvalidAddressError("It seems that this address it's outside the original delivery area from where this order was accepted. Try ordering to a closer address.");
        }

        /// <summary>
        /// Refreshes UpdatedDeliveryInfo from the presenter, then asks a new change-address
        /// presenter, registered to this activity, to move the order onto that address.
        /// </summary>
        public async void ShowAddressUpdateComplete()
        {
            UpdatedDeliveryInfo = _presenter.GetUpdatedDeliveryInfo();
            var presenter = new SelfHelpChangeAddressPresenter(_order.Id);
            presenter.RegisterOwner(this);
            await presenter.ChangeOrderAddress(_order.Id, UpdatedDeliveryInfo);
        }

        public async void ShowAddressUpdateFailed()
        {
            DebugEx.AssertIsMainThread();
            await HideWaitingIndicator();
            // Re-enables Done with a fade-in so the user can retry after a failed update.
            DoneButton.SetEnabled(enable: true, fadeIn: true, andRelayout: false);
            ShowInvalidAddressError("Failed to update delivery location details");
        }

        public void ShowDeliveryInfos(Model.Json.DeliveryInfo[] deliveryInfos)
        {
        }

        public async System.Threading.Tasks.Task ShowAddressChanged(Model.Json.DeliveryInfo deliveryInfo)
        {
            await HideWaitingIndicator();
            // The local order gets the new address as a delivery-type physical address before it
            // is handed to the tracker.
            _order.deliveryAddress = deliveryInfo.ToPhysicalAddress(OrderType.Delivery);
            // Goes back to the root and then on to the order tracker for this order.
            NavigateBackToRootAndTo(OrderTrackerActivity.CreateIntent(this, _order));
        }

        public async System.Threading.Tasks.Task ShowAddressChangeError(Model.Json.DeliveryInfo deliveryInfo, string details)
        {
            await HideWaitingIndicator();
            ShowInvalidAddressError(details);
        }

        protected override void NavigateToLocationSearch(Model.Json.DeliveryInfo deliveryInfo, DeliveryLocationResult pendingLocationResult)
        {
            // Opens the address search without a transition, passing the order along with the
            // current delivery info and any pending result.
            var intent = SelfHelpChangeAddressSearchActivity.CreateIntent(this, deliveryInfo, pendingLocationResult, _order);
            NavigateTo(intent, GetNavigationInfoWithNoTransitions());
        }

        protected override EditText OrderToEditText =>
            _view.OrderingToTextEntryLine.EditText;

        protected override EditText DeliveryNoteEditText =>
            _view.DeliveryNoteTextEntryLine.EditText;

        protected override Button DoneButton =>
            _view.DoneButton;

        protected override IDeliveryDetailsBasePresenter BasePresenter =>
            _presenter;

        [Export("OnDoneButtonClicked")]
        public async void OnDoneButtonClicked(View view)
        {
            // Base-class Done handling runs first, then the address is stored by one of two paths.
            OnDoneButtonClicked();

            // A saved address only needs its details updated; an unsaved one must be created first
            // so it has an Id.
            if(UpdatedDeliveryInfo.Address.IsSaved)
            {
                await _presenter.UpdateDeliveryInfoAsync(true, false);
            }
            else
            {
                var presenter = new SelfHelpChangeAddressPresenter(_order.Id);
                presenter.RegisterOwner(this);
                UpdatedDeliveryInfo.Id = await presenter.CreateUserAddress(UpdatedDeliveryInfo);

                // An Id of -1 from CreateUserAddress stops here, leaving the order's address
                // unchanged.
                if (UpdatedDeliveryInfo.Id != -1)
                {
                    await presenter.ChangeOrderAddress(_order.Id, UpdatedDeliveryInfo);
                }
            }
        }

        /// <summary>
        /// Shows the message with two buttons; only the first, Contact Support, acts by opening
        /// live chat for this order's change-address case, while Never Mind just closes the popup.
        /// </summary>
        private void ShowInvalidAddressError(string message)
        {
            ShowPopup(new PopupLightAlert(this,
                                                    title: "Cannot Change Address",
                                                    message: message,
                                                    new []
                                                    {
                                                        new PopupLightAlert.ButtonInfo("Contact Support"),
                                                        new PopupLightAlert.ButtonInfo("Never Mind")
                                                    }), popup =>
                                            {
                                                if (popup.Result == PopupResult.Button1Tapped)
                                                {
                                                    ShowLiveChat(this, SelfHelpAction.ChangeAddress, _order.Id, _order.IsDelivered(), _order.Restaurant.Name);
                                                }
                                            });
        }
    }
}
