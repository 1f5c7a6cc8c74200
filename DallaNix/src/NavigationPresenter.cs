/*
 * Decides which screen comes next and relays screen enter, leave and ready events. The core
 * routine first validates a stored token when the user is not authenticated, then asks the
 * navigation service for the next state. The instance method delivers that state to a weakly held
 * view; the static overload just returns it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DallaNix.Messages;

namespace DallaNix
{
    public class NavigationPresenter : BasePresenter, INavigationPresenter
    {
        private WeakReference<INavigationView> _viewRef;

        public NavigationPresenter(INavigationView view)
        {
            _viewRef = new WeakReference<INavigationView>(view);
        }

        /// <summary>
        /// This static variant needs no view and hands the state back to the caller.
        /// </summary>
        public static async Task<NavigationState> DetermineNavigationStateAsync(NavigationContext context)
        {
            return await DetermineNavigationStateAsyncCore(context);
        }

        public async Task DetermineNavigationState(NavigationContext context)
        {
            DebugEx.AssertIsMainThread();

            // ConfigureAwait(true) resumes on the captured context, which keeps the view callback
            // on the main thread.
            var ret = await DetermineNavigationStateAsyncCore(context).ConfigureAwait(true);
            if (_viewRef != null && _viewRef.TryGetTarget(out var view))
            {
                view.OnNavigationStateDetermined(ret);
            }
        }

        public static void NotifyEnterScreen(ScreenName screenName)
        {
            BSClient.Instance.DeviceService.OnEnterScreen(screenName);
        }

        public static void NotifyLeaveScreen(ScreenName screenName)
        {
            BSClient.Instance.DeviceService.OnLeaveScreen(screenName);
        }

        /// <summary>
        /// Publishes an AppReadyForUserMessage with no payload.
        /// </summary>
        public static void NotifyReadyForUser()
        {
            BSMessage<AppReadyForUserMessage>.Publish();
        }

        internal override IList<WeakSubscription> GetSubscriptions()
        {
            return null;
        }

        static async Task<NavigationState> DetermineNavigationStateAsyncCore(NavigationContext context)
        {
            // Validation runs only when the user is unauthenticated but a token exists. This lets
            // the navigation service see the refreshed authentication state.
            if (!BSClient.Instance.AuthService.IsAuthenticated &&
                BSClient.Instance.AuthService.HasToken())
            {
                await BSClient.Instance.AuthService.ValidateStoredTokenAsync().ConfigureAwait(true);
            }

            // Whatever the navigation service returns is the next state, not the context's
            // starting state.
            return await BSClient.Instance.NavigationService.GetNextAsync(context).ConfigureAwait(true);
        }
    }
}
