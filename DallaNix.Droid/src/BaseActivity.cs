using System;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace DallaNix.Droid
{
    /// <summary>
    /// The base of every screen: hosts the screen's view in the window layout of its kind (action bar or full
    /// screen), navigates by intent with transitions, and shows popups, the waiting indicator and the keyboard.
    /// </summary>
    public abstract class BaseActivity : Activity, IPopupOwner
    {
        public static int SafeInsetTopDelta;
        public static int SafeInsetBottomDelta;

        private static HubTabName? s_hubTabToLoad;

        private View _hostedView;
        private FrameLayout _hostedViewContainer;
        private FrameLayout _popupContainer;
        private View _waitingIndicator;
        private Action<IPopup> _onPopupDismissed;

        /// <summary>
        /// The window layout this kind of screen hosts its view in.
        /// </summary>
        protected abstract int WindowLayoutId { get; }

        /// <summary>
        /// The screen's own view, shown in the window layout.
        /// </summary>
        public View HostedView {
            get => _hostedView;
            set {
                if (_hostedView != null) {
                    _hostedViewContainer.RemoveView(_hostedView);
                }
                _hostedView = value;
                if (value != null) {
                    _hostedViewContainer.AddView(value, ViewHelper.GetMatchParentParams());
                }
            }
        }

        public IPopup CurrentPopup { get; private set; }

        Android.Content.Context IPopupOwner.Context => this;

        public static void SetHubTabToLoad(HubTabName tab) {
            s_hubTabToLoad = tab;
        }

        protected abstract void LoadHostedView();

        protected override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            SetContentView(WindowLayoutId);
            _hostedViewContainer = FindViewById<FrameLayout>(Resource.Id.hosted_view_container);
            _popupContainer = FindViewById<FrameLayout>(Resource.Id.popup_container);
            _waitingIndicator = FindViewById<View>(Resource.Id.waiting_indicator);
            OnWindowLayoutLoaded();
            LoadHostedView();
        }

        /// <summary>
        /// Called after the window layout is set and before the hosted view is loaded.
        /// </summary>
        protected virtual void OnWindowLayoutLoaded() {
        }

        #region Navigation

        public static Intent CreateIntent<T>(Context context) where T : Activity {
            return new Intent(context, typeof(T));
        }

        /// <summary>
        /// The screen learns where it was opened from and the state to continue with once it is done.
        /// </summary>
        public static Intent CreateIntent<T>(Context context, Type fromActivityType, NavigationState nextState) where T : Activity {
            var intent = new Intent(context, typeof(T));
            if (fromActivityType != null) {
                intent.PutExtra("FromActivityType", fromActivityType);
            }
            intent.PutExtra("NextState", nextState);
            return intent;
        }

        public void NavigateTo(Intent intent) {
            NavigateTo(intent, GetForwardNavigationTransitions());
        }

        public void NavigateTo(Intent intent, NavigationTransitionInfo transitions) {
            StartActivity(intent);
            OverridePendingTransition(transitions.IncomingTransitionId, transitions.OutgoingTransitionId);
        }

        public virtual Task NavigateBack() {
            Finish();
            var transitions = GetBackwardNavigationTransitions();
            OverridePendingTransition(transitions.IncomingTransitionId, transitions.OutgoingTransitionId);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Replaces this screen with the intent's.
        /// </summary>
        public Task NavigateBackAndTo(Intent intent) {
            NavigateTo(intent);
            Finish();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Closes the screens above the open one of the type (or opens it when none is).
        /// </summary>
        public Task NavigateBackTo(Type activityType) {
            var intent = new Intent(this, activityType);
            intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
            StartActivity(intent);
            var transitions = GetBackwardNavigationTransitions();
            OverridePendingTransition(transitions.IncomingTransitionId, transitions.OutgoingTransitionId);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Closes every screen above the first one; vertical uses the vertical back transition.
        /// </summary>
        public void NavigateBackToRoot(bool vertical = false) {
            var root = ActivityStack.Activities.FirstOrDefault();
            if (root == null || root == this) {
                return;
            }
            var intent = new Intent(this, root.GetType());
            intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
            StartActivity(intent);
            var transitions = vertical ? GetBackwardNavigationVerticalTransitions() : GetBackwardNavigationHorizontalTransitions();
            OverridePendingTransition(transitions.IncomingTransitionId, transitions.OutgoingTransitionId);
        }

        public void NavigateBackToRootAndTo(Intent intent) {
            NavigateBackToRoot();
            NavigateTo(intent);
        }

        /// <summary>
        /// Continues after a log-in or sign-up: back to the screen it was opened from when that is open, else to
        /// the root, where the state's screen is not in this app.
        /// </summary>
        public async Task OnLoginAfterCartNavigationDetermined(NavigationState state, Type fromActivityType) {
            if (fromActivityType != null && ActivityStack.Activities.Any(a => a.GetType() == fromActivityType && a != this)) {
                await NavigateBackTo(fromActivityType);
            }
            else {
                NavigateBackToRoot();
            }
        }

        public override void OnBackPressed() {
            if (CurrentPopup != null) {
                CurrentPopup.Dismiss(PopupResult.Canceled);
                return;
            }
            NavigateBack();
        }

        protected virtual NavigationTransitionInfo GetForwardNavigationTransitions() {
            return new NavigationTransitionInfo(Resource.Animation.slide_up_incoming, Resource.Animation.slide_up_outgoing);
        }

        protected virtual NavigationTransitionInfo GetBackwardNavigationTransitions() {
            return GetBackwardNavigationVerticalTransitions();
        }

        protected NavigationTransitionInfo GetForwardNavigationHorizontalTransitions() {
            return new NavigationTransitionInfo(Resource.Animation.slide_left_incoming, Resource.Animation.slide_left_outgoing);
        }

        protected NavigationTransitionInfo GetBackwardNavigationHorizontalTransitions() {
            return new NavigationTransitionInfo(Resource.Animation.slide_right_incoming, Resource.Animation.slide_right_outgoing);
        }

        protected NavigationTransitionInfo GetBackwardNavigationVerticalTransitions() {
            return new NavigationTransitionInfo(0, Resource.Animation.slide_down_outgoing);
        }

        protected NavigationTransitionInfo GetNavigationInfoWithNoTransitions() {
            return new NavigationTransitionInfo(0, 0);
        }

        /// <summary>
        /// Opens a link in the app that handles it.
        /// </summary>
        public void OpenUrl(string url) {
            Extensions.OpenUrl(this, url);
        }

        #endregion

        #region Popups, waiting indicator, keyboard

        /// <summary>
        /// Shows the popup over the screen; onDismissed runs once it is closed, with its result.
        /// </summary>
        public void ShowPopup(IPopup popup, Action<IPopup> onDismissed = null) {
            if (CurrentPopup != null) {
                DismissPopup(CurrentPopup);
            }
            ClearFocus();
            CurrentPopup = popup;
            _onPopupDismissed = onDismissed;
            _popupContainer.AddView((View)popup, ViewHelper.GetMatchParentParams());
            _popupContainer.Visibility = ViewStates.Visible;
        }

        public void DismissPopup(IPopup popup) {
            if (popup != CurrentPopup) {
                return;
            }
            var onDismissed = _onPopupDismissed;
            _popupContainer.RemoveView((View)popup);
            _popupContainer.Visibility = ViewStates.Gone;
            CurrentPopup = null;
            _onPopupDismissed = null;
            onDismissed?.Invoke(popup);
        }

        /// <summary>
        /// Opens live chat about the self-help action, and the order when one is given.
        /// </summary>
        public static void ShowLiveChat(BaseActivity activity, SelfHelpAction selfHelpAction, int orderId = 0, bool isDelivered = false, string restaurantName = null) {
            activity.NavigateTo(LiveChatActivity.CreateIntent(activity, selfHelpAction, orderId, isDelivered, restaurantName),
                activity.GetForwardNavigationHorizontalTransitions());
        }

        public static void ShowAlertPopup(BaseActivity activity, string title, string message, string affirmButtonText, string dismissButtonText, Action<IPopup> onDismissed) {
            activity.ShowPopup(new PopupAlert(activity, title, message, affirmButtonText, dismissButtonText), onDismissed);
        }

        public void ShowWaitingIndicator() {
            _waitingIndicator.Visibility = ViewStates.Visible;
            _waitingIndicator.BringToFront();
        }

        public Task HideWaitingIndicator() {
            _waitingIndicator.Visibility = ViewStates.Gone;
            return Task.CompletedTask;
        }

        public virtual void ClearFocus() {
            CurrentFocus?.ClearFocus();
            InputMethodManager.Instance.HideSoftInput();
        }

        public void ShowKeyboard(View view) {
            view.RequestFocus();
            InputMethodManager.Instance.ShowSoftInput(view, 0);
        }

        /// <summary>
        /// Checks each field with its validators in order; the first failing field shows its error and gets
        /// the focus, and the form is invalid.
        /// </summary>
        public bool ValidateForm(FormValidationPair[] pairs) {
            foreach (var pair in pairs) {
                pair.TextEntryLine.ShowError(null);
            }
            foreach (var pair in pairs) {
                var text = pair.TextEntryLine.EditText.Text;
                foreach (var validator in pair.Validators) {
                    if (!validator.IsValid(text)) {
                        pair.TextEntryLine.ShowError(validator.ErrorKey);
                        ShowKeyboard(pair.TextEntryLine.EditText);
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion
    }

    public enum ActionBarDismissButtonMode {
        Back,
        Close
    }

    public enum ActionBarTheme {
        Default,
        NoDivider
    }

    /// <summary>
    /// A screen under an action bar with its title and a back or close button.
    /// </summary>
    public abstract class ActionBarActivity : BaseActivity
    {
        private TextView _titleView;
        private Button _dismissButton;
        private View _divider;

        protected override int WindowLayoutId => Resource.Layout.action_bar_activity;

        protected virtual ActionBarDismissButtonMode DismissButtonMode => ActionBarDismissButtonMode.Back;

        /// <summary>
        /// Whether the hosted view moves up to stay visible above the keyboard.
        /// </summary>
        protected virtual bool AdjustViewWithKeyboardIfNecessary => false;

        public ActionBarTheme ActionBarTheme {
            set => _divider.Visibility = value == ActionBarTheme.NoDivider ? ViewStates.Gone : ViewStates.Visible;
        }

        protected virtual void ConfigureActionBarTheme() {
        }

        public void SetTitle(string title) {
            Title = title;
            _titleView.Text = title;
        }

        protected override void OnWindowLayoutLoaded() {
            _titleView = FindViewById<TextView>(Resource.Id.action_bar_title);
            _divider = FindViewById<View>(Resource.Id.action_bar_divider);
            _dismissButton = FindViewById<Button>(Resource.Id.action_bar_dismiss_button);
            _dismissButton.Click += (sender, e) => NavigateBack();
            ConfigureActionBarTheme();
        }

        protected override void OnResume() {
            base.OnResume();
            // Read here, as a subclass may decide the mode in LoadHostedView.
            _dismissButton.Text = DismissButtonMode == ActionBarDismissButtonMode.Close ? "Close" : "Back";
        }
    }

    /// <summary>
    /// A screen that fills the window, without an action bar.
    /// </summary>
    public abstract class FullScreenActivity : BaseActivity
    {
        protected override int WindowLayoutId => Resource.Layout.fullscreen_activity;
    }
}
