/*
 * Runs the reset-password form. The email from the intent fills the field. On send, the field is
 * checked, the button is disabled, the waiting indicator is shown and the presenter requests the
 * reset. The presenter answers through ShowInstructionsSentMessage or ShowErrorMessage: success
 * goes back once its popup is dismissed, and an error turns the button on again for a retry.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Java.Interop;

namespace DallaNix.Droid
{
    /// <summary>
    /// Sends the instructions to reset the password of an email; the email the login screen held is filled in.
    /// </summary>
    [Activity(Label = "ForgotPasswordActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class ForgotPasswordActivity : ActionBarActivity, IForgotPasswordView
    {
        private IForgotPasswordPresenter _presenter;
        private TextEntryLine _emailTextEntryLine;
        private Button _sendButton;

        public static Intent CreateIntent(Context context, string email) {
            var intent = new Intent(context, typeof(ForgotPasswordActivity));
            // A null email is stored as is and becomes an empty field through the fallback on
            // load.
            intent.PutExtra("Email", email);
            return intent;
        }

        protected override NavigationTransitionInfo GetBackwardNavigationTransitions() {
            return GetBackwardNavigationHorizontalTransitions();
        }

        protected override void LoadHostedView() {
            SetTitle("Reset Password");
            var view = new BaseView(this);
            LayoutInflater.Inflate(Resource.Layout.forgot_password, view, true);
            _emailTextEntryLine = view.FindViewById<TextEntryLine>(Resource.Id.email_text_entry_line);
            _sendButton = view.FindViewById<Button>(Resource.Id.forgot_password_send_button);
            _emailTextEntryLine.EditText.Text = Intent.GetStringExtra("Email") ?? "";
            HostedView = view;
            _presenter = new ForgotPasswordPresenter(this);
            ShowKeyboard(_emailTextEntryLine.EditText);
        }

        [Export("OnSendClicked")]
        public async void OnSendClicked(View view) {
            // Nothing is sent unless the email passes the presenter's email validator.
            if (!ValidateForm(new[] { new FormValidationPair(_emailTextEntryLine, Presenter.GetEmailAddressValidator()) })) {
                return;
            }
            ClearFocus();
            // Disabling stops a second send while waiting; only the error path turns the button
            // back on.
            _sendButton.SetEnabled(false);
            ShowWaitingIndicator();
            await _presenter.ResetPasswordAsync(_emailTextEntryLine.EditText.Text.Trim());
        }

        public async void ShowInstructionsSentMessage() {
            await HideWaitingIndicator();
            // The back navigation runs only when the popup is dismissed, so the user sees the
            // confirmation before leaving.
            ShowAlertPopup(this, "Check Your Email", Strings.ForgotPassword_PopupConfirmationDetails, "OK", null, popup => NavigateBack());
        }

        public async void ShowErrorMessage(string message) {
            await HideWaitingIndicator();
            _sendButton.SetEnabled(true);
            ShowAlertPopup(this, "Reset Password Failed", message, "OK", null, null);
        }
    }
}
