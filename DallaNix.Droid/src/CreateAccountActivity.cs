/*
 * Runs the sign-up screen. It hosts a four-field form (full name, email, phone, password) and
 * keeps the create button enabled only while every field has text. On tap it validates the form
 * and hands a User to the create-account presenter, which answers through ShowCreateAccountSuccess
 * or ShowCreateAccountFailure. Success asks the navigation presenter for the next state, which
 * comes back in OnNavigationStateDetermined and picks the screen to open. The origin activity type
 * and the follow-on state come from the launching intent and steer both decisions. Message
 * subscriptions and text-change handlers are attached in OnResume and detached in OnPause, so they
 * exist only while the screen is in the foreground.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace DallaNix.Droid {
    [Activity(Label = "CreateAccountActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class CreateAccountActivity : ActionBarActivity, ICreateAccountView, INavigationView {

        private CreateAccountView _view;
        private ICreateAccountPresenter _presenter;
        private INavigationPresenter _navPresenter;
        /// <summary>
        /// Read from the launching intent's extras in LoadHostedView; LoginActivity forwards its
        /// own two values here when the user switches to sign-up.
        /// </summary>
        private Type _fromActivityType;
        private NavigationState _nextState;

        /// <summary>
        /// Both presenters are built here and receive this activity as their view, so their
        /// callbacks land on the ICreateAccountView and INavigationView methods below.
        /// </summary>
        public CreateAccountActivity() {
            _presenter = new CreateAccountPresenter(this);
            _navPresenter = new NavigationPresenter(this);
        }

        #region Activity Lifecycle

        protected override void LoadHostedView() {
            SetTitle("Create Account");
            _fromActivityType = Intent.GetTypeExtra("FromActivityType");
            _nextState = Intent.GetNavigationStateExtra("NextState");

            _view = new CreateAccountView(this);
            HostedView = _view;
            // Runs after _view is assigned because it writes into the view's terms label.
            InitializeTermsAndConditionsLabel();
        }

        protected override void OnResume() {
            base.OnResume();

            _presenter.SubscribeToServiceMessages();
            _navPresenter.SubscribeToServiceMessages();

            // Sets the button state once for the current field contents, since the text-change
            // handler only fires on later edits.
            UpdateButtonEnabled();
            // Handlers are added here and removed in OnPause with the same method, so each
            // resume/pause pair leaves no duplicate subscription behind.
            foreach (var textEntryLine in GetTextEntryLines()) {
                textEntryLine.EditText.TextChanged += OnTextEntryLineTextChanged;
            }

            ClearFocus();
        }

        protected override void OnPause() {
            base.OnPause();

            _presenter.UnsubscribeFromServiceMessages();
            _navPresenter.UnsubscribeFromServiceMessages();

            foreach (var textEntryLine in GetTextEntryLines()) {
                textEntryLine.EditText.TextChanged -= OnTextEntryLineTextChanged;
            }
        }

        protected override ActionBarDismissButtonMode DismissButtonMode => ActionBarDismissButtonMode.Back;

        protected override bool AdjustViewWithKeyboardIfNecessary => true;

        protected override NavigationTransitionInfo GetBackwardNavigationTransitions() {
            return GetBackwardNavigationHorizontalTransitions();
        }

        #endregion

        #region ICreateAccountView

        public async void ShowCreateAccountSuccess() {
            // The assert limits the follow-on state to Undetermined or Cart; the navigation
            // presenter decides the next screen from it once the waiting indicator is gone.
            DebugEx.Assert(_nextState == NavigationState.Undetermined || _nextState == NavigationState.Cart);

            // Hides the indicator shown by OnCreateAccountClicked; the create button stays
            // disabled on this path, unlike the failure path.
            await HideWaitingIndicator();
            await _navPresenter.DetermineNavigationState(new NavigationContext { CurrentState = _nextState });
        }

        public async void ShowCreateAccountFailure(IDictionary<string, string[]> errors) {
            await HideWaitingIndicator();

            // Only the first message of the first error key is shown; an empty dictionary makes
            // Value null here, which leaves the message null.
            var errorMsg = errors.FirstOrDefault().Value?.FirstOrDefault();
            ShowPopup(new PopupAlert(this, "Error", errorMsg, "OK"));
            // Re-enables the button that OnCreateAccountClicked disabled so the user can correct
            // the form and retry.
            _view.CreateAccountButton.SetEnabled(true);
        }

        #endregion

        #region INavigationView

        public async void OnNavigationStateDetermined(NavigationState state) {
            switch (state) {
                case NavigationState.DeliveryLocation:
                    await NavigateBackAndTo(DeliveryLocationActivity.CreateIntent(this));
                    break;

                case NavigationState.LocationPrePermission:
                    // The location pre-screen is reached only when no follow-on state was
                    // requested, so Undetermined is passed on as its destination.
                    DebugEx.Assert(_nextState == NavigationState.Undetermined);
                    await NavigateBackAndTo(LocationServiceActivity.CreateIntent(this, _nextState));
                    break;

                case NavigationState.Checkout:
                    // Returns to the checkout screen only if that is where the flow started;
                    // otherwise the whole stack unwinds to its root.
                    if (_fromActivityType == typeof(CheckoutActivity)) {
                        await NavigateBackTo(_fromActivityType);
                    }
                    else {
                        NavigateBackToRoot();
                    }
                    break;

                default:
                    // Every other state is left to the shared base-class handler, which also
                    // receives the origin type.
                    await OnLoginAfterCartNavigationDetermined(state, _fromActivityType);
                    break;
            }
        }

        #endregion

        #region Actions

        [Export("OnCreateAccountClicked")]
        public async void OnCreateAccountClicked(View view) {
            ClearFocus();

            if (!ValidateForm()) {
                return;
            }

            ClearFocus();

            var user = new User {
                FullName = _view.FullNameTextEntryLine.EditText.Text,
                PrimaryEmail = _view.EmailTextEntryLine.EditText.Text,
                Phone = _view.PhoneNumberTextEntryLine.EditText.Text,
                Password = _view.PasswordTextEntryLine.EditText.Text
            };

            // Disabled before the request so a second tap cannot send another create call; only
            // the failure callback turns it back on.
            _view.CreateAccountButton.SetEnabled(false);

            ShowWaitingIndicator();
            await _presenter.CreateAccountAsync(user);
        }

        public void OnTermsAndConditionsClicked(View view) {
            ClearFocus();
            OpenUrl("https://www.fooddelivery.example/terms-of-use");
        }

        public void OnPrivacyClicked(View view) {
            ClearFocus();
            OpenUrl("https://www.fooddelivery.example/privacy");
        }

        #endregion

        #region Supporting Methods

        public override void ClearFocus() {
            base.ClearFocus();
            _view.RequestFocus();
        }

        private void OnTextEntryLineTextChanged(object sender, Android.Text.TextChangedEventArgs args) {
            var editText = (EditText)sender;

            // Auto-format phone number while user typing
            if (editText == _view.PhoneNumberTextEntryLine.EditText && args.BeforeCount != args.AfterCount) {
                editText.AutoFormat(Presenter.PhoneNumberAutoFormatter);
            }

            // Enable/disable create account button
            UpdateButtonEnabled();
        }

        private void InitializeTermsAndConditionsLabel() {
            var linkColor = ViewHelper.GetColor(this, Resource.Color.CoalBlack);

            // LinkMovementMethod is what delivers taps on the clickable spans to their handlers;
            // without it the two phrases would render but not respond.
            _view.TermsAndPrivacyTextView.MovementMethod = LinkMovementMethod.Instance;

            var termsText = new SpannableString("Terms and Conditions");
            // The span covers the whole phrase, from index 0 to its length, and is carried along
            // when the phrase is appended to the builder below.
            termsText.SetSpan(new ClickableText(OnTermsAndConditionsClicked, linkColor), 0, termsText.Length(), 0);

            var privacyText = new SpannableString("Privacy Policy");
            privacyText.SetSpan(new ClickableText(OnPrivacyClicked, linkColor), 0, privacyText.Length(), 0);

            var builder = new SpannableStringBuilder();
            builder.Append("By clicking “Create Account” I confirm that have read and agreed to the ");
            builder.Append(termsText);
            builder.Append(" and ");
            builder.Append(privacyText);
            builder.Append(".");

            _view.TermsAndPrivacyTextView.SetText(builder, TextView.BufferType.Spannable);
        }

        /// <summary>
        /// Enables the button only when none of the four fields is null or empty; e.g. with the
        /// phone field blank the loop stops there and the button is disabled.
        /// </summary>
        private void UpdateButtonEnabled() {
            var enabled = true;
            foreach (var textEntryLine in GetTextEntryLines()) {
                if (String.IsNullOrEmpty(textEntryLine.EditText.Text)) {
                    enabled = false;
                    break;
                }
            }

            _view.CreateAccountButton.SetEnabled(enabled);
        }

        /// <summary>
        /// Pairs each field with its presenter validator; OnCreateAccountClicked stops before
        /// building the User when this returns false.
        /// </summary>
        private bool ValidateForm() {
            return ValidateForm(new[] {
                new FormValidationPair(_view.FullNameTextEntryLine, Presenter.GetFullNameValidator()),
                new FormValidationPair(_view.EmailTextEntryLine, Presenter.GetEmailAddressValidator()),
                new FormValidationPair(_view.PhoneNumberTextEntryLine, Presenter.GetPhoneNumberValidator()),
                new FormValidationPair(_view.PasswordTextEntryLine, Presenter.GetPasswordValidator())
            });
        }

        /// <summary>
        /// Builds a fresh array on each call, in on-screen order; OnResume, OnPause and
        /// UpdateButtonEnabled all use it, so a field added here is covered by subscriptions and
        /// the button check alike.
        /// </summary>
        private TextEntryLine[] GetTextEntryLines() {
            return new[] {
                _view.FullNameTextEntryLine,
                _view.EmailTextEntryLine,
                _view.PhoneNumberTextEntryLine,
                _view.PasswordTextEntryLine
            };
        }

        #endregion
    }
}
