using System.Threading.Tasks;
using Android.App;
using Android.Content;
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
            // An address picked while another screen was on top shows when the root comes back.
            var candidate = BSClient.Instance.CatalogService.DeliveryInfoCandidate;
            if (candidate != null) {
                ShowDeliveryInfoCandidate(string.IsNullOrEmpty(candidate.FormattedAddressLines1and2) ?
                    candidate.FormattedAddressCityStateZip :
                    candidate.FormattedAddressLines1and2);
            }

            if (!_startDetermined) {
                _startDetermined = true;
                await _navPresenter.DetermineNavigationState(new NavigationContext { CurrentState = NavigationState.AppStartup });
                await HandleLink(Intent);
            }
        }

        /// <summary>
        /// A link opened while the app runs comes to the root, which is single in its task. For a link with no address
        /// set yet the root goes on to the start's screen again, where one is picked.
        /// </summary>
        protected override async void OnNewIntent(Intent intent) {
            base.OnNewIntent(intent);
            if (_startDetermined) {
                if (intent?.Action == Intent.ActionView && BSClient.Instance.CatalogService.DeliveryInfoCandidate == null) {
                    await _navPresenter.DetermineNavigationState(new NavigationContext { CurrentState = NavigationState.AppStartup });
                }
                await HandleLink(intent);
            }
        }

        /// <summary>
        /// Hands the link the app was opened with to the deep-link service, once the start has gone to its screen.
        /// </summary>
        private static async Task HandleLink(Intent intent) {
            if (intent?.Action == Intent.ActionView && DroidDeepLinkService.TryParse(intent.Data, out var action, out var args)) {
                await BSClient.Instance.DeepLinkService.Handle(action, args);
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
            // The root stands in for the hub: with the address shown, a link waiting for the user's location goes on.
            NavigationPresenter.NotifyReadyForUser();
        }

        public void OnNavigationStateDetermined(NavigationState state) {
            switch (state) {
                case NavigationState.LocationPrePermission:
                    // The primer comes back to the start's decision once it is answered.
                    NavigateTo(LocationServiceActivity.CreateIntent(this, NavigationState.AppStartup));
                    break;

                case NavigationState.Welcome:
                    NavigateTo(CreateIntent<WelcomeActivity>(this));
                    break;

                case NavigationState.DeliveryLocation:
                case NavigationState.DeliveryLocationAndTime:
                    NavigateTo(DeliveryLocationActivity.CreateIntent(this));
                    break;

                case NavigationState.ForceUpdate:
                    ShowForceUpdate();
                    break;

                default:
                    // The hub and the other states have no screen in this app: the launch screen stays.
                    break;
            }
        }

        /// <summary>
        /// An outdated build goes no further: the alert can't be dismissed, and its button opens the app's store page.
        /// </summary>
        private void ShowForceUpdate() {
            ShowAlertPopup(this, Strings.ForceUpdate_Title, Strings.ForceUpdate_Description, Strings.ForceUpdate_ButtonTitle, null, popup => {
                if (popup.Result == PopupResult.Button1Tapped) {
                    OpenUrl(BSClientConstants.BsqPlayStoreUrl);
                }
                ShowForceUpdate();
            });
        }
    }
}
