/*
 * Runs the log-in screen. It validates the email and password fields on tap and sends them to the
 * login presenter, which answers through ShowLoginSuccess or ShowLoginError. Success asks the
 * navigation presenter for the next state, and OnNavigationStateDetermined opens the matching
 * screen. The origin activity type and follow-on state come from the launching intent and are
 * forwarded unchanged when the user switches to CreateAccountActivity. Subscriptions and
 * keyboard-return handlers exist only between OnResume and OnPause.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Java.Interop;
using DallaNix.UITest;

namespace DallaNix.Droid {
    [Activity(Label = "LoginActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class LoginActivity : ActionBarActivity, ILoginView, INavigationView {

        private LoginView _view;
        private ILoginPresenter _presenter;
        private INavigationPresenter _navPresenter;
        private Type _fromActivityType;
        private NavigationState _nextState;

        public LoginActivity() {
            _presenter = new LoginPresenter(this);
            _navPresenter = new NavigationPresenter(this);
        }

        #region Activity Lifecycle

        protected override void LoadHostedView() {
            _view = new LoginView(this);
            HostedView = _view;

            SetTitle("Log In");
            // When a last-used email exists it is prefilled and the keyboard goes to the password
            // field; otherwise the keyboard opens on the empty email field.
            var email = _presenter.GetLastLoggedInEmailAddress();
            if (!string.IsNullOrEmpty(email)) {
                _view.EmailTextEntryLine.EditText.Text = email;
                ShowKeyboard(_view.PasswordTextEntryLine.EditText);
            }
            else {
                ShowKeyboard(_view.EmailTextEntryLine.EditText);
            }

            _fromActivityType = Intent.GetTypeExtra("FromActivityType");
            _nextState = Intent.GetNavigationStateExtra("NextState");
        }

        protected override void OnResume() {
            base.OnResume();
            _presenter.SubscribeToServiceMessages();
            _navPresenter.SubscribeToServiceMessages();

            // The return key moves from email to password and, from password, submits; both
            // handlers are removed again in OnPause.
            _view.EmailTextEntryLine.EditText.EditorAction += OnKeyboardReturnKeyClicked;
            _view.PasswordTextEntryLine.EditText.EditorAction += OnKeyboardReturnKeyClicked;
        }

        protected override void OnPause() {
            base.OnPause();
            _presenter.UnsubscribeFromServiceMessages();
            _navPresenter.UnsubscribeFromServiceMessages();

            _view.EmailTextEntryLine.EditText.EditorAction -= OnKeyboardReturnKeyClicked;
            _view.PasswordTextEntryLine.EditText.EditorAction -= OnKeyboardReturnKeyClicked;
        }

        protected override ActionBarDismissButtonMode DismissButtonMode => ActionBarDismissButtonMode.Close;

        #endregion

        #region ILoginView

        public async void ShowLoginSuccess() {
            await _navPresenter.DetermineNavigationState(new NavigationContext { CurrentState = _nextState });
        }

        public async void ShowLoginError(string errorMsg, bool showPopup = true) {
            // The popup is shown exactly when the message is non-empty: the assert fails if
            // IsNullOrEmpty(errorMsg) equals showPopup, e.g. an empty message with showPopup true.
            DebugEx.Assert(!(String.IsNullOrEmpty(errorMsg) == showPopup));
            await HideWaitingIndicator();

            if (showPopup) {
                var popup = new PopupAlert(this, "Login Failed", errorMsg, "TRY AGAIN", "RESET PASSWORD");
                ShowPopup(popup, OnLoginFailedPopupDismissed);
            }
            // Re-enabled whether or not a popup is shown, undoing the disable in OnLoginClicked.
            _view.LoginButton.SetEnabled(true);
        }

        #endregion

        #region INavigationView

        public async void OnNavigationStateDetermined(NavigationState state) {
            // Clears the indicator and re-enables the button before any navigation, because
            // ShowLoginSuccess leaves both in their busy state.
            await HideWaitingIndicator();
            _view.LoginButton.SetEnabled(true);

            switch (state) {
                case NavigationState.DeliveryLocation:
                    NavigateTo(DeliveryLocationActivity.CreateIntent(this));
                    break;

                case NavigationState.Checkout:
                    NavigateBackToRoot();
                    break;

                case NavigationState.LocationPrePermission:
                    DebugEx.Assert(_nextState == NavigationState.Undetermined);
                    await NavigateBackAndTo(LocationServiceActivity.CreateIntent(this, _nextState));
                    break;

                default:
                    await OnLoginAfterCartNavigationDetermined(state, _fromActivityType);
                    break;
            }
        }

        #endregion

        #region Overriden Methods

        public override void ClearFocus() {
            base.ClearFocus();
            _view.RequestFocus();
        }

        #endregion

        #region Actions

        [Export("OnLoginClicked")]
        public async void OnLoginClicked(View view = null) {
            DebugEx.AssertIsMainThread();

            BSClient.Instance.DeviceService.PerfUserIx(BSTestId.LoginView_LoginButton.ToString(), "");

            // Field text is read here on the main thread, which the assert above requires, and
            // captured in locals before the presenter call.
            var emailText = _view.EmailTextEntryLine.EditText.Text;
            var passwordText = _view.PasswordTextEntryLine.EditText.Text;

            if (ValidateForm()) {
                ClearFocus();
                _view.LoginButton.SetEnabled(false);
                ShowWaitingIndicator();
                // ConfigureAwait(false) lets the inner login continuation run off the UI context,
                // while ConfigureAwait(true) brings this method back to it after SafeTask.Run
                // completes.
                await SafeTask.Run(async () => await _presenter.LoginAsync(emailText, passwordText).ConfigureAwait(false), "OnLoginClicked").ConfigureAwait(true);
            }
        }

        [Export("OnForgotPasswordClicked")]
        public void OnForgotPasswordClicked(View view = null) {
            ClearFocus();
            NavigateTo(ForgotPasswordActivity.CreateIntent(this, _view.EmailTextEntryLine.EditText.Text), GetForwardNavigationHorizontalTransitions());
        }

        [Export("OnCreateAccountClicked")]
        public void OnCreateAccountClicked(View view) {
            ClearFocus();
            // Passes on the origin type and follow-on state so the sign-up screen navigates the
            // same way a login would.
            NavigateTo(CreateIntent<CreateAccountActivity>(this, _fromActivityType, _nextState), GetForwardNavigationHorizontalTransitions());
        }

        #endregion

        #region Supporting Methods

        private void OnKeyboardReturnKeyClicked(object sender, Android.Widget.TextView.EditorActionEventArgs args) {
            var editText = (EditText)sender;
            if (editText == _view.EmailTextEntryLine.EditText) {
                _view.PasswordTextEntryLine.EditText.RequestFocus();
            }
            else if (editText == _view.PasswordTextEntryLine.EditText) {
                OnLoginClicked();
            }
        }

        /// <summary>
        /// Button2Tapped matches the second button, RESET PASSWORD, which opens the forgot-password
        /// screen with the typed email; cancel and TRY AGAIN leave the screen as it is.
        /// </summary>
        private void OnLoginFailedPopupDismissed(IPopup popup) {
            if (popup.Result == PopupResult.Canceled) {
                // nothing to do
                return;
            }
            else if (popup.Result == PopupResult.Button2Tapped) {
                // reset password
                OnForgotPasswordClicked();
            }
        }

        /// <summary>
        /// For the password this uses only a not-empty check, rather than the password validator
        /// that CreateAccountActivity applies.
        /// </summary>
        private bool ValidateForm() {
            return ValidateForm(new[] {
                new FormValidationPair(_view.EmailTextEntryLine, Presenter.GetEmailAddressValidator()),
                new FormValidationPair(_view.PasswordTextEntryLine, Presenter.GetNotEmptyValidator("Enter a password"))
            });
        }

        #endregion
    }
}
