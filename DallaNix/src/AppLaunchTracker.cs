/*
 * Records timestamps for the stages of an app launch on one shared tracker, from AppStart, which
 * calls the base Start, to one of three finishing renders that call Finish. Each stage is stored
 * under the name of a private Event member, and every step is passed through the base class's
 * RunOnMainThread. SetNavigationTarget renames the tracked event after the navigation state. A
 * flag ties a suggestions-list update to the next suggestions-list render, so only that render
 * ends the scenario.
 */
namespace DallaNix
{
    public class AppLaunchTracker : ScenarioTrackerBase
    {
        public static AppLaunchTracker Instance { get; } = new AppLaunchTracker();

        /// <summary>
        /// Reported as EventName until SetNavigationTarget replaces it; for example, a state of
        /// Home gives "AppLaunchTracker Home".
        /// </summary>
        private string _eventName = "TargetNotSet";
        /// <summary>
        /// Set by SuggestionsListUpdated and consumed by SuggestionsListRendered, so renders before
        /// an update, or after the flag is consumed, do nothing.
        /// </summary>
        private bool _nextLayoutIsForUpdate = false;

        protected override string EventName => _eventName;



        public void AppStart()
        {
            // Start is called before the first timestamp is stored, and nowhere else in this
            // tracker calls Start.
            RunOnMainThread(() =>
            {
                Start();
                StoreTimeStamp(Event.AppStartTimeStamp);
            });
        }

        public void SplashScreenDismissed()
        {
            StoreTimeStamp(Event.SplashScreenDismissedTimeStamp);
        }

        public void EnsureCoordinatesAreValidRequestSent()
        {
            StoreTimeStamp(Event.EnsureCoordinatesAreValidRequestSentTimeStamp);
        }

        public void EnsureCoordinatesAreValidResponseReceived()
        {
            StoreTimeStamp(Event.EnsureCoordinatesAreValidResponseReceivedTimeStamp);
        }

        public void TryRefreshAvailableDatesRequestSent()
        {
            StoreTimeStamp(Event.TryRefreshAvailableDatesRequestSentTimeStamp);
        }

        public void TryRefreshAvailableDatesResponseReceived()
        {
            StoreTimeStamp(Event.TryRefreshAvailableDatesResponseReceivedTimeStamp);
        }

        public void LaunchScreenRendered()
        {
            StoreTimeStamp(Event.LaunchScreenRenderedTimeStamp);
        }

        public void LaunchScreenDeliveryLocationReceived()
        {
            StoreTimeStamp(Event.LaunchScreenDeliveryLocationReceivedTimeStamp);
        }

        public void LocationServicesScreenShowing()
        {
            StoreTimeStamp(Event.LocationServicesScreenShowingTimeStamp);
        }

        public void LocationServicesScreenDismissed()
        {
            StoreTimeStamp(Event.LocationServicesScreenDismissedTimeStamp);
        }

        public void AppTrackingScreenShowing()
        {
            StoreTimeStamp(Event.AppTrackingPrimerScreenShowingTimeStamp);
        }

        public void AppTrackingScreenDismissed()
        {
            StoreTimeStamp(Event.AppTrackingPrimerScreenDismissedTimeStamp);
        }

        public void SuggestionsListUpdated(int resultCount)
        {
            RunOnMainThread(() =>
            {
                StoreTimeStamp(Event.SuggestionsListUpdatedTimeStamp);
                StoreResultCount(resultCount);

                // The flag is raised only while the base HasPropertyBag is true, so an update made
                // outside that case never lets a later render call Finish.
                if (HasPropertyBag)
                {
                    _nextLayoutIsForUpdate = true;
                }
            });
        }

        public void SuggestionsListRendered()
        {
            RunOnMainThread(() =>
            {
                // Because the flag is cleared first, a second render after a single update records
                // nothing and does not call Finish again.
                if (_nextLayoutIsForUpdate)
                {
                    _nextLayoutIsForUpdate = false;
                    StoreTimeStamp(Event.SuggestionsListRenderedTimeStamp);
                    Finish();
                }
            });
        }

        public void DeliveryLocationRendered()
        {
            RunOnMainThread(() =>
            {
                StoreTimeStamp(Event.DeliveryLocationRenderedTimeStamp);
                // Unlike the suggestions path, this method and WelcomeScreenRendered call Finish
                // on every call, with no flag check.
                Finish();
            });
        }

        public void WelcomeScreenRendered()
        {
            RunOnMainThread(() =>
            {
                StoreTimeStamp(Event.WelcomeRenderedTimeStamp);
                Finish();
            });
        }

        public void SetNavigationTarget(NavigationState navigationState)
        {
            RunOnMainThread(() =>
            {
                _eventName = $"{nameof(AppLaunchTracker)} {navigationState}";
            });
        }

        /// <summary>
        /// Member names become the stored keys through ToString, so renaming a member changes the
        /// key its timestamp is recorded under.
        /// </summary>
        private enum Event
        {
            AppStartTimeStamp,
            SplashScreenDismissedTimeStamp,
            EnsureCoordinatesAreValidRequestSentTimeStamp,
            EnsureCoordinatesAreValidResponseReceivedTimeStamp,
            TryRefreshAvailableDatesRequestSentTimeStamp,
            TryRefreshAvailableDatesResponseReceivedTimeStamp,
            LaunchScreenRenderedTimeStamp,
            LaunchScreenDeliveryLocationReceivedTimeStamp,
            LocationServicesScreenShowingTimeStamp,
            LocationServicesScreenDismissedTimeStamp,
            AppTrackingPrimerScreenShowingTimeStamp,
            AppTrackingPrimerScreenDismissedTimeStamp,
            WelcomeRenderedTimeStamp,
            SuggestionsListUpdatedTimeStamp,
            SuggestionsListRenderedTimeStamp,
            DeliveryLocationRenderedTimeStamp,
        }

        /// <summary>
        /// Converts the enum to its member name, so Event.AppStartTimeStamp becomes
        /// "AppStartTimeStamp", and hands it to the base string overload; callers that are already
        /// inside RunOnMainThread pass through it a second time.
        /// </summary>
        private void StoreTimeStamp(Event eventType)
        {
            RunOnMainThread(() =>
            {
                StoreTimeStamp(eventType.ToString());
        });
        }
    }
}
