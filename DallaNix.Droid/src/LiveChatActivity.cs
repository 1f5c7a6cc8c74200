/*
 * Puts the support chat widget from LiveChatPresenter into this screen's layout and, on the first
 * resume, starts one chat described by the intent's extras. LoadHostedView creates the presenter
 * and attaches the widget; OnResume and OnPause then subscribe and unsubscribe the presenter from
 * service messages. The widget outlives the screen while a chat is ongoing and is closed on
 * leaving otherwise.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace DallaNix.Droid
{
    /// <summary>
    /// Live chat with support: hosts the chat widget's page and starts a chat about the self-help action (and
    /// the order) it was opened for.
    /// </summary>
    [Activity(Label = "LiveChatActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class LiveChatActivity : ActionBarActivity, ILiveChatView
    {
        /// <summary>
        /// Created in LoadHostedView and used by OnResume and OnPause without a null check, so
        /// LoadHostedView must have run first.
        /// </summary>
        private LiveChatPresenter _presenter;
        private TextView _status;
        /// <summary>
        /// Ensures StartChat runs once for each screen instance, though OnResume runs on every
        /// return to the screen.
        /// </summary>
        private bool _chatStarted;

        /// <summary>
        /// The extra keys written here must match the ones OnResume reads.
        /// </summary>
        public static Intent CreateIntent(Context context, SelfHelpAction selfHelpAction, int orderId, bool isDelivered, string restaurantName) {
            var intent = new Intent(context, typeof(LiveChatActivity));
            intent.PutExtra("SelfHelpAction", (int)selfHelpAction);
            intent.PutExtra("OrderId", orderId);
            intent.PutExtra("IsDelivered", isDelivered);
            intent.PutExtra("RestaurantName", restaurantName);
            return intent;
        }

        protected override ActionBarDismissButtonMode DismissButtonMode => ActionBarDismissButtonMode.Close;

        protected override void LoadHostedView() {
            SetTitle(Strings.LiveChat_Title);
            var view = new BaseView(this);
            LayoutInflater.Inflate(Resource.Layout.live_chat, view, true);
            _status = view.FindViewById<TextView>(Resource.Id.live_chat_status);
            HostedView = view;

            _presenter = new LiveChatPresenter(this);
            _presenter.EnsureLiveChatWidget();
            var chatView = (View)_presenter.GetLiveChatWidget().GetUIComponent();
            (chatView.Parent as ViewGroup)?.RemoveView(chatView);
            view.FindViewById<FrameLayout>(Resource.Id.live_chat_container).AddView(chatView);
        }

        protected override void OnResume() {
            base.OnResume();
            _presenter.SubscribeToServiceMessages();
            if (!_chatStarted) {
                _chatStarted = true;
                var action = (SelfHelpAction)Intent.GetIntExtra("SelfHelpAction", 0);
                var orderId = Intent.GetIntExtra("OrderId", 0);
                var isDelivered = Intent.GetBooleanExtra("IsDelivered", false);
                // An order id above zero marks a chat about an order; the missing-extra default of
                // 0 means there is none, and then null order id and null delivered flag go to
                // StartChat.
                var message = orderId > 0
                    ? LiveChatLandingPresenter.GetSelfHelpContextString(action, isDelivered, Intent.GetStringExtra("RestaurantName"))
                    : LiveChatLandingPresenter.GetSelfHelpContextString(action);
                _presenter.StartChat(action, orderId > 0 ? orderId : (int?)null, orderId > 0 ? isDelivered : (bool?)null, message);
            }
        }

        protected override void OnPause() {
            base.OnPause();
            _presenter.UnsubscribeFromServiceMessages();
        }

        public override Task NavigateBack() {
            // A chat still going on keeps its page for the next time chat opens.
            if (!_presenter.HasOngoingChat()) {
                _presenter.CloseLiveChatWidget();
            }
            return base.NavigateBack();
        }

        [Export("OnEndChatClicked")]
        public void OnEndChatClicked(View view) {
            _presenter.EndChat();
            // The page's close message is queued on the main thread; the screen closes after it has gone.
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() => NavigateBack());
        }

        #region ILiveChatView

        public Task OnLiveChatWidgetReady() {
            _status.Text = "Connected";
            return Task.CompletedTask;
        }

        public Task OnLiveChatWidgetFailed() {
            // Tapping OK on the failure alert closes the screen.
            ShowAlertPopup(this, Strings.LiveChat_FailedTitle, Strings.LiveChat_FailedDetails, "OK", null, popup => NavigateBack());
            return Task.CompletedTask;
        }

        public Task OnLiveChatWidgetStatusChanged(bool isOngoing) {
            _status.Text = isOngoing ? "Chatting with support" : "Chat ended";
            return Task.CompletedTask;
        }

        #endregion
    }
}
