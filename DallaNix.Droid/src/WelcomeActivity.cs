/*
 * The welcome screen for a user with no account on the phone, offering either a start or a login.
 * Get Started asks a navigation presenter which step comes next. The answer returns through
 * OnNavigationStateDetermined, which opens the matching screen. Both presenters listen for service
 * messages only between OnResume and OnPause.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace DallaNix.Droid
{
    /// <summary>
    /// The first screen of a user without an account on this phone: goes on to find restaurants near the
    /// user, or to log in.
    /// </summary>
    [Activity(Label = "WelcomeActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class WelcomeActivity : FullScreenActivity, INavigationView
    {
        private readonly IWelcomePresenter _presenter = new WelcomePresenter();
        /// <summary>
        /// Built in the constructor because it needs this screen as its view, and a field
        /// initializer cannot pass this.
        /// </summary>
        private readonly INavigationPresenter _navPresenter;

        public WelcomeActivity() {
            _navPresenter = new NavigationPresenter(this);
        }

        protected override void LoadHostedView() {
            var view = new BaseView(this);
            LayoutInflater.Inflate(Resource.Layout.welcome, view, true);
            view.FindViewById<TextView>(Resource.Id.welcome_label).Text = Strings.Welcome_Label;
            view.FindViewById<TextView>(Resource.Id.welcome_cobrand_message).Text = _presenter.GetCobrandMessage();
            HostedView = view;
            // Reported each time the view is built, after it is set as the hosted view.
            AppLaunchTracker.Instance.WelcomeScreenRendered();
        }

        protected override void OnResume() {
            base.OnResume();
            // These subscriptions pair with the unsubscriptions in OnPause, so messages reach the
            // presenters only while the screen is in front.
            _presenter.SubscribeToServiceMessages();
            _navPresenter.SubscribeToServiceMessages();
        }

        protected override void OnPause() {
            base.OnPause();
            _presenter.UnsubscribeFromServiceMessages();
            _navPresenter.UnsubscribeFromServiceMessages();
        }

        [Export("OnGetStartedClicked")]
        public async void OnGetStartedClicked(View view) {
            ShowWaitingIndicator();
            // The waiting indicator stays up until the state arrives in
            // OnNavigationStateDetermined, which hides it.
            await _navPresenter.DetermineNavigationState(new NavigationContext { CurrentState = NavigationState.Welcome });
        }

        [Export("OnLoginClicked")]
        public void OnLoginClicked(View view) {
            // The login screen is told it came from here, with the LoginAfterWelcome state.
            NavigateTo(CreateIntent<LoginActivity>(this, typeof(WelcomeActivity), NavigationState.LoginAfterWelcome));
        }

        public async void OnNavigationStateDetermined(NavigationState state) {
            await HideWaitingIndicator();
            switch (state) {
                case NavigationState.LocationPrePermission:
                    // Location permission is asked for before any search for restaurants near the
                    // user.
                    NavigateTo(LocationServiceActivity.CreateIntent(this, NavigationState.Welcome));
                    break;

                case NavigationState.DeliveryLocation:
                    NavigateTo(DeliveryLocationActivity.CreateIntent(this));
                    break;

                default:
                    // The hub has no screen in this app: the root shows the delivery address.
                    NavigateBackToRoot();
                    break;
            }
        }
    }
}
