/*
 * Shows the location-permission pre-screen. Confirm ends the permission deferral and cancel defers
 * it, and both then ask the navigation presenter to resolve the destination state passed in the
 * intent. The resolved state returns in OnNavigationStateDetermined, which records it with the app
 * launch tracker and opens the matching screen. The presenters are created in LoadHostedView, and
 * this screen subscribes to no service messages.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace DallaNix.Droid {

    [Activity(Label = "LocationServiceActivity", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class LocationServiceActivity : FullScreenActivity, INavigationView {

        #region Member Variables
        private NavigationState _destinationState;
        private ILocationServicePresenter _presenter;
        private INavigationPresenter _navPresenter;

        private LocationServiceView _view;
        #endregion

        #region Intent Helpers

        /// <summary>
        /// Stores the destination under the key that LoadHostedView reads back;
        /// CreateAccountActivity and LoginActivity pass Undetermined here.
        /// </summary>
        public static Intent CreateIntent(Activity fromActivity, NavigationState destinationState) {
            var nextPage = new Intent(fromActivity, typeof(LocationServiceActivity));
            nextPage.PutExtra("DestinationState", destinationState);
            return nextPage;
        }

        #endregion

        #region FullScreenActivity

        #region Activity Lifecycle
        protected override void LoadHostedView() {
            AppLaunchTracker.Instance.LocationServicesScreenShowing();

            _destinationState = Intent.GetNavigationStateExtra("DestinationState");
            _view = new LocationServiceView(this);
            HostedView = _view;
            _presenter = new LocationServicePresenter();
            _navPresenter = new NavigationPresenter(this);
        }
        #endregion

        #endregion

        #region INavigationView
        public void OnNavigationStateDetermined(NavigationState state) {
            // The dismissal is recorded before the switch, so it is logged even when the default
            // branch throws.
            AppLaunchTracker.Instance.LocationServicesScreenDismissed();
            switch (state) {
                case NavigationState.Welcome:
                    AppLaunchTracker.Instance.SetNavigationTarget(state);
                    NavigateBackAndTo(CreateIntent<WelcomeActivity>(this));
                    break;
                case NavigationState.DeliveryLocation:
                    AppLaunchTracker.Instance.SetNavigationTarget(state);
                    NavigateBackAndTo(DeliveryLocationActivity.CreateIntent(this));
                    break;
                case NavigationState.Checkout:
                case NavigationState.Hub:
                    AppLaunchTracker.Instance.SetNavigationTarget(state);
                    NavigateBackToRoot();
                    break;
                default:
                    // Only welcome, the delivery location, checkout and the hub are valid exits from this
                    // screen; any other state is treated as a programming error.
                    throw new ArgumentOutOfRangeException(nameof(state), state, "Unexpected navigation state from location pre-permission screen.");
            }
        }

        #endregion

        #region Actions

        [Export("OnConfirmButtonClicked")]
        public async void OnConfirmButtonClicked(View view) {
            _view.ShowRocketBackground();
            _presenter.EndLocationPermissionDeferral();
            await _navPresenter.DetermineNavigationState(new NavigationContext { CurrentState = _destinationState });
        }

        [Export("OnCancelButtonClicked")]
        public async void OnCancelButtonClicked(View view) {
            // Confirm and cancel resolve the same destination; they differ only in which presenter
            // call comes first and in the background change on confirm.
            _presenter.DeferLocationPermission();
            await _navPresenter.DetermineNavigationState(new NavigationContext { CurrentState = _destinationState });
        }

        #endregion
    }
}
