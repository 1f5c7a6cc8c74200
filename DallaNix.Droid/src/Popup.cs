using Android.Content;
using Android.Views;
using Android.Widget;

namespace DallaNix.Droid
{
    /// <summary>
    /// A popup shown over a screen; it closes with a result.
    /// </summary>
    public interface IPopup
    {
        PopupResult Result { get; }

        /// <summary>
        /// Whatever the caller keeps with the popup, for its dismissed handler.
        /// </summary>
        object PopupContext { get; set; }

        void Dismiss(PopupResult result);
    }

    /// <summary>
    /// The screen a popup is shown on.
    /// </summary>
    public interface IPopupOwner
    {
        Context Context { get; }

        void ShowPopup(IPopup popup, System.Action<IPopup> onDismissed = null);

        void DismissPopup(IPopup popup);
    }

    /// <summary>
    /// A popup's view: its content layout inflated into a full-window frame.
    /// </summary>
    public abstract class Popup : FrameLayout, IPopup
    {
        private readonly IPopupOwner _owner;

        protected Popup(IPopupOwner owner, int contentLayoutId) : base(owner.Context) {
            _owner = owner;
            LayoutInflater.From(owner.Context).Inflate(contentLayoutId, this, true);
        }

        public PopupResult Result { get; private set; } = PopupResult.Canceled;

        public object PopupContext { get; set; }

        public void Dismiss(PopupResult result) {
            Result = result;
            _owner.DismissPopup(this);
        }
    }

    /// <summary>
    /// A title, a message and one or two buttons: the affirmative one gives Button1Tapped, the other
    /// Button2Tapped.
    /// </summary>
    public class PopupAlert : Popup
    {
        public PopupAlert(IPopupOwner popupOwner, string title, string message, string affirmButtonText, string dismissButtonText = null)
            : base(popupOwner, Resource.Layout.popup_alert_content) {
            FindViewById<TextView>(Resource.Id.popup_title).Text = title;
            FindViewById<TextView>(Resource.Id.popup_message).Text = message;

            var affirmButton = FindViewById<Button>(Resource.Id.popup_affirm_button);
            affirmButton.Text = affirmButtonText;
            affirmButton.Click += (sender, e) => Dismiss(PopupResult.Button1Tapped);

            var dismissButton = FindViewById<Button>(Resource.Id.popup_dismiss_button);
            dismissButton.SetHidden(string.IsNullOrEmpty(dismissButtonText));
            dismissButton.Text = dismissButtonText;
            dismissButton.Click += (sender, e) => Dismiss(PopupResult.Button2Tapped);
        }
    }
}
