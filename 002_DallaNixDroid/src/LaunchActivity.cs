using Android.App;
using Android.Content.PM;
using Android.Widget;

namespace DallaNix.Droid
{
    /// <summary>
    /// The first screen and the root: shows the suggested delivery address and goes on to the screen of the
    /// start's navigation state. A state whose screen is not in this app stays here.
    /// </summary>
    [Activity(Label = "DallaNix", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class LaunchActivity : FullScreenActivity, ILaunchView, INavigationView
    {
        private readonly LaunchPresenter _presenter;
        private readonly INavigationPresenter _navPresenter;
        private TextView _deliveryInfoCandidate;
        private bool _startDetermined;

        public LaunchActivity() {
            _presenter = new LaunchPresenter(this);
            _navPresenter = new NavigationPresenter(this);
        }

        protected override void LoadHostedView() {
            var view = new BaseView(this);
            LayoutInflater.Inflate(Resource.Layout.launch_screen, view, true);
            _deliveryInfoCandidate = view.FindViewById<TextView>(Resource.Id.launch_delivery_info_candidate);
            HostedView = view;
        }

        protected override async void OnResume() {
            base.OnResume();
            _presenter.SubscribeToServiceMessages();
            _navPresenter.SubscribeToServiceMessages();

            if (!_startDetermined) {
                _startDetermined = true;
                await _navPresenter.DetermineNavigationState(new NavigationContext { CurrentState = NavigationState.AppStartup });
            }
        }

        protected override void OnPause() {
            base.OnPause();
            _presenter.UnsubscribeFromServiceMessages();
            _navPresenter.UnsubscribeFromServiceMessages();
        }

        public void ShowDeliveryInfoCandidate(string address) {
            _deliveryInfoCandidate.Text = address;
            _deliveryInfoCandidate.SetHidden(false);
        }

        public void OnNavigationStateDetermined(NavigationState state) {
            switch (state) {
                case NavigationState.LocationPrePermission:
                    // The primer comes back to the start's decision once it is answered.
                    NavigateTo(LocationServiceActivity.CreateIntent(this, NavigationState.AppStartup));
                    break;

                default:
                    // Welcome, the delivery location and the hub have no screen in this app yet: the
                    // launch screen stays.
                    break;
            }
        }
    }
}
