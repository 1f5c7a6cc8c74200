/*
 * Shows the self-help delivery status of one order and handles the user's requests to contact the
 * driver or open live chat. CreateIntent hands the order over through a static field, and
 * LoadHostedView takes it once and builds the presenter and hosted view from it. OnResume
 * subscribes the presenter to service messages and refreshes the status, and OnPause unsubscribes
 * it. The IOrderStatusView callbacks post view changes to the main thread. Contacting the driver
 * runs as a chain of popups: confirm the number, optionally edit it and confirm again, then retry
 * or fall back to support chat on error.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Essentials;

namespace DallaNix.Droid
{
    [Activity(Label = "SelfHelpOrderStatusActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class SelfHelpOrderStatusActivity : HelpActivity, IOrderStatusView
    {
        /// <summary>
        /// Carries the order from CreateIntent to LoadHostedView instead of putting it in the
        /// Intent; the assert expects at most one pending hand-off at a time.
        /// </summary>
        private static Model.Json.Order s_intentOrder;

        private Model.Json.Order _order;
        private ISelfHelpOrderStatusPresenter _presenter;
        private SelfHelpOrderStatusView _view;

        public static Intent CreateIntent(Context context, Model.Json.Order order)
        {
            Intent intent = new Intent(context, typeof(SelfHelpOrderStatusActivity));

            DebugEx.Assert(s_intentOrder == null);
            s_intentOrder = order;

            return intent;
        }

        protected override void LoadHostedView()
        {
            base.LoadHostedView();

            // Taking the order and clearing the slot leaves it empty for the next CreateIntent, so
            // an instance that is rebuilt later finds null here.
            _order = s_intentOrder;
            s_intentOrder = null;

            if (_order == null)
            {
                // This should only happen if this Activity instance is reloaded
                NavigateBack();
                return;
            }

            // Presenter and view are built from the same order; the lifecycle and update methods
            // below use them without null checks.
            _presenter = new SelfHelpOrderStatusPresenter(this, _order);
            _view = new SelfHelpOrderStatusView(this, _order);
            HostedView = _view;
        }

        protected override void OnResume()
        {
            base.OnResume();
            // This is paired with the unsubscribe in OnPause, so service messages reach the
            // presenter only while the screen is resumed, and the status is reloaded on every
            // resume.
            _presenter.SubscribeToServiceMessages();

            _presenter.RefreshOrderStatus();
        }

        protected override void OnPause()
        {
            base.OnPause();
            _presenter.UnsubscribeFromServiceMessages();
        }

        public void UpdateDriverInfo(Model.Json.Driver driver)
        {
            // Each of these presenter callbacks applies its view change through
            // BeginInvokeOnMainThread rather than on the calling thread.
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
            {
                _view.OrderStatusView.UpdateDriverInfo(driver);
            });
        }

        public void UpdateContactDriver(bool canContact)
        {
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
            {
                _view.OrderStatusView.ShowContactDriver(canContact);
            });
        }

        public void UpdateOrderProgressStatus(DeliveryProgressInfo deliveryProgressInfo)
        {
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
            {
                _view.OrderStatusView.SetDeliveryProgressInfo(deliveryProgressInfo);
            });
        }

        public void UpdateEstimatedDeliveryTime(DateTime newDeliveryTime, DateTime? bufferedDeliveryTime)
        {
            // Only the single estimate is displayed; the buffered time is expected to be null
            // here.
            DebugEx.Assert(bufferedDeliveryTime == null);
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
            {
                _view.OrderStatusView.SetEstimatedDeliveryTime(newDeliveryTime);
            });
        }

        public void UpdateContactDriverWaitIndicator(bool isWaiting)
        {
            if (isWaiting)
            {
                ShowWaitingIndicator();
            }
            else
            {
                HideWaitingIndicator();
            }
        }

        public void ShowContactDriverError(DriverContactMethod method, bool canRetry)
        {
            // Button1 reads TRY AGAIN or CHAT WITH SUPPORT depending on canRetry, and the context
            // stores the method and flag so OnDriverContactErrorPopupDismissed can tell which one
            // Button1 means.
            PopupAlert popup = new PopupAlert(this, "We're having trouble connecting", null, canRetry ? "TRY AGAIN" : "CHAT WITH SUPPORT", "CANCEL")
            {
                PopupContext = new DriverContactErrorContext
                {
                    Method = method,
                    CanRetry = canRetry
                }
            };

            ShowPopup(popup, OnDriverContactErrorPopupDismissed);
        }

        //
        // Button event handlers
        //
        [Java.Interop.Export()]
        public void OnOrderStatusArrowClicked(View view)
        {
            _view.OrderStatusView.ExpandOrderStatusDescription();
        }

        [Java.Interop.Export()]
        public void OnContactDriverChatClicked(View view)
        {
            ContactDriver(DriverContactMethod.Text);
        }

        [Java.Interop.Export()]
        public void OnContactDriverCallClicked(View view)
        {
            ContactDriver(DriverContactMethod.Call);
        }

        [Java.Interop.Export()]
        public void OnLiveChatButtonClicked(View view)
        {
            ShowLiveChat(this, SelfHelpAction.CheckOrderStatus, _order.Id, _order.IsDelivered(), _order.Restaurant.Name);
        }

        [Java.Interop.Export()]
        public void OnDriverPhotoClicked(View view)
        {
        }

        /// <summary>
        /// Begins the contact flow with a confirmation popup showing the driver's name and the
        /// user's phone number, both taken from the presenter.
        /// </summary>
        private void ContactDriver(DriverContactMethod contactMethod)
        {
            string driverName = _presenter.GetDriverName();
            string phoneNumber = _presenter.GetUserPhoneNumber();

            PopupContactDriver popup = new PopupContactDriver(this, contactMethod, driverName, phoneNumber);
            ShowPopup(popup, OnContactDriverPopupDismissed);
        }

        private void OnContactDriverPopupDismissed(IPopup popup)
        {
            PopupContactDriver contactDriverPopup = (PopupContactDriver)popup;
            // The first button confirms contact with the shown number; the second lets the user correct the
            // phone number first.
            if (popup.Result == PopupResult.Button1Tapped)
            {
                _presenter.ContactDriver(contactDriverPopup.DriverContactMethod);
            }
            else if (popup.Result == PopupResult.Button2Tapped)
            {
                // OnEditPhoneNumberPopupDismissed later reads the contact method back from this
                // popup's PopupContext.
                PopupEditPhoneNumber editPhoneNumberPopup = new PopupEditPhoneNumber(this, contactDriverPopup.DriverContactMethod, contactDriverPopup.PhoneNumber, null, false);
                ShowPopup(editPhoneNumberPopup, OnEditPhoneNumberPopupDismissed);
            }
        }

        /// <summary>
        /// async void because it runs as a popup callback; any result other than ConfirmTapped ends
        /// the flow.
        /// </summary>
        private async void OnEditPhoneNumberPopupDismissed(IPopup popup)
        {
            PopupEditPhoneNumber editPhoneNumberPopup = (PopupEditPhoneNumber)popup;
            if (popup.Result != PopupResult.ConfirmTapped)
            {
                return;
            }

            ShowWaitingIndicator();
            // The result reports whether the new number was saved; if it is false, the reopened
            // popup shows the presenter's current number again instead of the one just typed.
            bool success = await _presenter.UpdateOrderPhone(editPhoneNumberPopup.PhoneNumber, editPhoneNumberPopup.SaveAsAccountPhoneNumber);
            await HideWaitingIndicator();

            // Reopening the confirm popup returns the user to OnContactDriverPopupDismissed, so
            // edit and confirm can repeat until the user contacts the driver or cancels.
            PopupContactDriver contactDriverPopup = new PopupContactDriver(
                this,
                (DriverContactMethod)editPhoneNumberPopup.PopupContext,
                _presenter.GetDriverName(),
                success ? editPhoneNumberPopup.PhoneNumber : _presenter.GetUserPhoneNumber());
            ShowPopup(contactDriverPopup, OnContactDriverPopupDismissed);
        }

        private void OnDriverContactErrorPopupDismissed(IPopup popup)
        {
            // Only Button1 acts; CANCEL closes the popup with nothing further.
            if (popup.Result == PopupResult.Button1Tapped)
            {
                DriverContactErrorContext context = (DriverContactErrorContext)popup.PopupContext;
                if (context.CanRetry)
                {
                    _presenter.ContactDriver(context.Method);
                }
                else
                {
                    // When retry is not allowed, Button1 was labelled CHAT WITH SUPPORT, so it
                    // opens live chat tagged as a driver issue for this order.
                    ShowLiveChat(this, SelfHelpAction.ReportDriverIssue, _order.Id, _order.IsDelivered(), _order.Restaurant.Name);
                }
            }
        }
    }
}
