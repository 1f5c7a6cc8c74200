/*
 * Custom views shared by the app's screens. BaseView is the frame that composite views inflate
 * their layouts into. TextEntryLine builds a labelled field from its XML attributes and shows an
 * error line under it; FormValidationPair ties it to validators that BaseActivity.ValidateForm
 * runs in order. Button fades while disabled, ClickableText runs an action when its words are
 * tapped, and the two recycler views drop their adapter when detached from the window unless told
 * to keep it.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace DallaNix.Droid
{
    /// <summary>
    /// The base of the app's composite views: a frame that inflates its layout into itself.
    /// </summary>
    public class BaseView : FrameLayout
    {
        public BaseView(Context context) : base(context) {
        }

        public BaseView(Context context, IAttributeSet attrs) : base(context, attrs) {
        }
    }

    /// <summary>
    /// The size and shape of a button.
    /// </summary>
    public class ButtonStyle
    {
        public int Height { get; set; }

        public float CornerRadius { get; set; }

        public ButtonStyle Clone() {
            // MemberwiseClone copies both value properties, so a clone of DefaultStyle can be
            // changed without touching the shared instance.
            return (ButtonStyle)MemberwiseClone();
        }
    }

    /// <summary>
    /// The app's button: a disabled button is faded.
    /// </summary>
    public class Button : Android.Widget.Button
    {
        /// <summary>
        /// A disabled button is drawn at 40% opacity.
        /// </summary>
        private const float c_disabledAlpha = 0.4f;

        /// <summary>
        /// One shared instance is used by every button inflated from XML; clone it before changing
        /// it.
        /// </summary>
        public static ButtonStyle DefaultStyle { get; } = new ButtonStyle { Height = 48, CornerRadius = 4 };

        public Button(Context context, ButtonStyle style) : base(context) {
            Style = style;
        }

        public Button(Context context, IAttributeSet attrs, ButtonStyle style) : base(context, attrs) {
            Style = style;
        }

        /// <summary>
        /// This is the constructor used when a button is inflated from XML, so such buttons always
        /// get DefaultStyle.
        /// </summary>
        public Button(Context context, IAttributeSet attrs) : this(context, attrs, DefaultStyle) {
        }

        public ButtonStyle Style { get; }

        /// <summary>
        /// fadeIn animates the change of look; preserveState keeps the faded look while disabled.
        /// </summary>
        public void SetEnabled(bool enable, bool fadeIn = true, bool andRelayout = false, bool preserveState = false, bool animate = true) {
            Enabled = enable;
            if (!preserveState) {
                // SetEnabled(false) gives alpha 0.4 and SetEnabled(true) gives 1; with
                // preserveState the alpha is left as it is.
                Alpha = enable ? 1f : c_disabledAlpha;
            }
            // A new layout pass is requested only when asked for.
            if (andRelayout) {
                RequestLayout();
            }
        }
    }

    /// <summary>
    /// A labelled text field with a line for its error.
    /// </summary>
    public class TextEntryLine : BaseView
    {
        /// <summary>
        /// The XML namespaces the custom label attribute and the standard Android attributes are
        /// read from.
        /// </summary>
        private const string c_appNamespace = "http://schemas.android.com/apk/res-auto";
        private const string c_androidNamespace = "http://schemas.android.com/apk/res/android";

        private readonly TextView _label;
        private readonly TextView _error;

        public TextEntryLine(Context context, IAttributeSet attrs) : base(context, attrs) {
            LayoutInflater.From(context).Inflate(Resource.Layout.text_entry_line, this, true);
            _label = FindViewById<TextView>(Resource.Id.text_entry_line_label);
            _error = FindViewById<TextView>(Resource.Id.text_entry_line_error);
            EditText = FindViewById<EditText>(Resource.Id.text_entry_line_edit_text);

            // The label comes from the custom "label" attribute on the element.
            _label.Text = attrs.GetAttributeValue(c_appNamespace, "label");
            // With no hint attribute, the label's text becomes the hint.
            EditText.Hint = attrs.GetAttributeValue(c_androidNamespace, "hint") ?? _label.Text;
            EditText.InputType = attrs.GetAttributeValue(c_androidNamespace, "inputType");
            // Only "actionDone" gives the Done action; any other or missing value gives Next,
            // which moves on to the next field.
            EditText.ImeOptions = attrs.GetAttributeValue(c_androidNamespace, "imeOptions") == "actionDone" ? ImeAction.Done : ImeAction.Next;
        }

        public EditText EditText { get; }

        /// <summary>
        /// Shows the message under the field; null hides it.
        /// </summary>
        public void ShowError(string message) {
            _error.Text = message;
            // Null or empty text hides the line, which is how ValidateForm clears old errors
            // before checking.
            _error.SetHidden(string.IsNullOrEmpty(message));
        }
    }

    /// <summary>
    /// A form field with the validators its text must pass.
    /// </summary>
    public class FormValidationPair
    {
        /// <summary>
        /// The validators' order matters, because ValidateForm stops at the first one that fails
        /// and shows its error.
        /// </summary>
        public FormValidationPair(TextEntryLine textEntryLine, Presenter.ValidationFunctionAndError[] validators) {
            TextEntryLine = textEntryLine;
            Validators = validators;
        }

        public TextEntryLine TextEntryLine { get; }

        public Presenter.ValidationFunctionAndError[] Validators { get; }
    }

    /// <summary>
    /// A link in a text: a tap on its words runs the action.
    /// </summary>
    public class ClickableText : ClickableSpan
    {
        /// <summary>
        /// Called with the view that was tapped.
        /// </summary>
        private readonly Action<View> _onClick;

        public ClickableText(Action<View> onClick, Color color) {
            _onClick = onClick;
            Color = color;
        }

        public Color Color { get; }

        public override void OnClick(View widget) {
            _onClick(widget);
        }
    }

    /// <summary>
    /// The login form: its email and password fields and login button, found in the inflated layout
    /// and exposed for the screen to wire up.
    /// </summary>
    public class LoginView : BaseView
    {
        public LoginView(Context context) : base(context) {
            LayoutInflater.From(context).Inflate(Resource.Layout.login, this, true);
            EmailTextEntryLine = FindViewById<TextEntryLine>(Resource.Id.email_text_entry_line);
            PasswordTextEntryLine = FindViewById<TextEntryLine>(Resource.Id.password_text_entry_line);
            LoginButton = FindViewById<Button>(Resource.Id.login_button);
        }

        public TextEntryLine EmailTextEntryLine { get; }

        public TextEntryLine PasswordTextEntryLine { get; }

        public Button LoginButton { get; }
    }

    /// <summary>
    /// The sign-up form: four text fields, the create-account button and the terms-and-privacy
    /// text, exposed for the screen to wire up and validate.
    /// </summary>
    public class CreateAccountView : BaseView
    {
        public CreateAccountView(Context context) : base(context) {
            LayoutInflater.From(context).Inflate(Resource.Layout.sign_up, this, true);
            FullNameTextEntryLine = FindViewById<TextEntryLine>(Resource.Id.full_name_text_entry_line);
            EmailTextEntryLine = FindViewById<TextEntryLine>(Resource.Id.email_text_entry_line);
            PhoneNumberTextEntryLine = FindViewById<TextEntryLine>(Resource.Id.phone_number_text_entry_line);
            PasswordTextEntryLine = FindViewById<TextEntryLine>(Resource.Id.password_text_entry_line);
            CreateAccountButton = FindViewById<Button>(Resource.Id.create_account_button);
            TermsAndPrivacyTextView = FindViewById<TextView>(Resource.Id.terms_and_privacy_text_view);
        }

        public TextEntryLine FullNameTextEntryLine { get; }

        public TextEntryLine EmailTextEntryLine { get; }

        public TextEntryLine PhoneNumberTextEntryLine { get; }

        public TextEntryLine PasswordTextEntryLine { get; }

        public Button CreateAccountButton { get; }

        public TextView TermsAndPrivacyTextView { get; }
    }
}

namespace DallaNix.Droid
{
    public class LocationServiceView : BaseView
    {
        private readonly Android.Views.View _rocketBackground;

        public LocationServiceView(Context context) : base(context) {
            LayoutInflater.From(context).Inflate(Resource.Layout.location_services_primer, this, true);
            _rocketBackground = FindViewById<Android.Views.View>(Resource.Id.location_services_rocket_background);
        }

        /// <summary>
        /// The background shown while the permission question is up.
        /// </summary>
        public void ShowRocketBackground() {
            // Unhides the background view found in the inflated primer layout.
            _rocketBackground.SetHidden(false);
        }
    }
}

namespace DallaNix.Droid
{
    /// <summary>
    /// A list that lets go of its adapter when it leaves the window, unless told to keep it.
    /// </summary>
    public class AppRecyclerView : Android.Support.V7.Widget.RecyclerView
    {
        public AppRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) {
        }

        /// <summary>
        /// Defaults to true; set it to false when the same list is attached again and must keep its
        /// adapter.
        /// </summary>
        public bool ClearAdapterOnDetachedFromWindow { get; set; } = true;

        protected override void OnDetachedFromWindow() {
            base.OnDetachedFromWindow();
            if (ClearAdapterOnDetachedFromWindow) {
                // Detaching the adapter means it must be set again if the list is shown once more.
                SetAdapter(null);
            }
        }
    }

    /// <summary>
    /// The AndroidX form of AppRecyclerView.
    /// </summary>
    public class AppRecyclerView2 : AndroidX.RecyclerView.Widget.RecyclerView
    {
        /// <summary>
        /// Same behaviour as AppRecyclerView, built on the AndroidX RecyclerView.
        /// </summary>
        public AppRecyclerView2(Context context, IAttributeSet attrs) : base(context, attrs) {
        }

        public bool ClearAdapterOnDetachedFromWindow { get; set; } = true;

        protected override void OnDetachedFromWindow() {
            base.OnDetachedFromWindow();
            if (ClearAdapterOnDetachedFromWindow) {
                SetAdapter(null);
            }
        }
    }
}
