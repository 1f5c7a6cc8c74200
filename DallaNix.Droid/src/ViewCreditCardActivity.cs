/*
 * Shows one saved credit card and lets the user delete it. The card travels in the Intent as a
 * JSON string, is deserialized when the view loads, and its type becomes the screen title.
 * Deleting asks for confirmation and then calls the payment-methods presenter, whose callbacks
 * clear the card and navigate back on success or show an info popup on failure. The presenter is
 * subscribed to service messages only between OnResume and OnPause.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Runtime;
using Android.OS;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace DallaNix.Droid
{
    [Activity(Label = "ViewCreditCardActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class ViewCreditCardActivity : ActionBarActivity, IPaymentMethodsView
    {
        PaymentMethodsPresenter _presenter;
        Model.Json.BSCreditCard _creditCard;
        ViewCreditCardView _view;

        public static Intent CreateIntent(Activity callingActivity, Model.Json.BSCreditCard creditCard)
        {
            Intent intent = new Intent(callingActivity, typeof(ViewCreditCardActivity));
            // LoadHostedView reads the card back under the same "CreditCard" key, so both key
            // strings must match.
            intent.PutExtra("CreditCard", JsonConvert.SerializeObject(creditCard));
            return intent;
        }

        protected override void LoadHostedView()
        {
            _creditCard = JsonConvert.DeserializeObject<Model.Json.BSCreditCard>(Intent.GetStringExtra("CreditCard"));
            _view = new ViewCreditCardView(this, _creditCard);
            HostedView = _view;
            SetTitle(_creditCard.Type);

            _presenter = new PaymentMethodsPresenter(this);
        }

        protected override void OnResume()
        {
            base.OnResume();
            _presenter.SubscribeToServiceMessages();
        }

        protected override void OnPause()
        {
            base.OnPause();
            _presenter.UnsubscribeFromServiceMessages();
        }

        /// <summary>
        /// The screen dismisses with a back-style button and, when leaving, a horizontal backward
        /// transition.
        /// </summary>
        protected override ActionBarDismissButtonMode DismissButtonMode
        {
            get { return ActionBarDismissButtonMode.Back; }
        }

        protected override NavigationTransitionInfo GetBackwardNavigationTransitions()
        {
            return GetBackwardNavigationHorizontalTransitions();
        }

        #region IPaymentMethodsView Interface

        /// <summary>
        /// Listing and creating cards do not happen on this screen; these callbacks only hide the
        /// waiting indicator.
        /// </summary>
        public void CreditCardsReceived(IEnumerable<Model.Json.BSCreditCard> cards)
        {
            DebugEx.Assert(false, "This IPaymentMethodsView function is not needed for ViewCreditCard");
            HideWaitingIndicator();
        }

        public void ShowCreditCardCreated(Model.Json.BSCreditCard card)
        {
            DebugEx.Assert(false, "This IPaymentMethodsView function is not needed for ViewCreditCard");
            HideWaitingIndicator();
        }

        public async void ShowCreditCardDeleted()
        {
            DebugEx.AssertIsMainThread();
            // Clearing the card tells OnConfirmDeletePopupDismissed, which is awaiting the delete,
            // that it succeeded.
            _creditCard = null;

            await HideWaitingIndicator();
            // Navigates back only when no popup is showing.
            if (CurrentPopup == null)
            {
                await NavigateBack();
            }
        }

        public async void ShowCreditCardErrors(IEnumerable<string> errors)
        {
            DebugEx.AssertIsMainThread();

            await HideWaitingIndicator();
            ShowPopup(new PopupCreditCardInfo(this, PopupCreditCardInfoType.DeletionIssue));
        }

        public async void ShowDeleteCreditCardErrors(IEnumerable<string> errors)
        {
            DebugEx.AssertIsMainThread();

            await HideWaitingIndicator();
            // Only the first message is shown; errors must not be empty, since First throws on an
            // empty sequence.
            ShowPopup(new PopupCreditCardInfo(this, PopupCreditCardInfoType.PaymentIssue, errors.First()));
        }

        #endregion

        #region Button Event Handlers

        [Java.Interop.Export()]
        public void OnDeleteButtonClicked(View view)
        {
            // Disabled while the confirmation is open so repeat taps are blocked; it is re-enabled
            // only if the user backs out.
            _view.DeleteButton.SetEnabled(false, preserveState: true, animate: false);

            PopupLightAlert popup = new PopupLightAlert(this, "Delete Credit Card", "Are you sure you want to delete this credit card?",
                new PopupLightAlert.ButtonInfo("Delete Card", isAffirmative: true),
                new PopupLightAlert.ButtonInfo("Never Mind"));
            ShowPopup(popup, OnConfirmDeletePopupDismissed);
        }

        private async void OnConfirmDeletePopupDismissed(IPopup popup)
        {
            if (popup.Result == PopupResult.Button1Tapped)
            {
                ShowWaitingIndicator();

                // After this await, _creditCard is null only if ShowCreditCardDeleted ran in the
                // meantime; otherwise the card remains and nothing more happens here.
                await _presenter.DeletePaymentCreditCard(_creditCard.Id);
                DebugEx.AssertIsMainThread();

                DebugEx.Assert(CurrentPopup == null);
                if (_creditCard == null)
                {
                    await HideWaitingIndicator();
                    await NavigateBack();
                }
            }
            else
            {
                _view.DeleteButton.SetEnabled(true, preserveState: true, animate: false);
            }
        }

        [Java.Interop.Export()]
        public void OnExpirationDateQuestionMarkClicked(View view)
        {
            // Opens an informational popup about the expiration date; no result callback is
            // attached.
            ShowPopup(new PopupCreditCardInfo(this, PopupCreditCardInfoType.ExpirationDate));
        }

        #endregion
    }
}
