/*
 * Turns global messages about connectivity, network errors and authentication into calls on a UI
 * listener. The listener is held weakly, and each handler does nothing once it has been collected.
 * Connectivity messages are handled on the calling thread, which is asserted to be the main
 * thread. The error and authentication handlers post their listener calls to the main thread.
 */
using System;
using System.Collections.Generic;
using DallaNix.Messages;
using JetBrains.Annotations;

namespace DallaNix
{
    public class SystemNotificationPresenter: BasePresenter
    {
        private WeakReference<ISystemNotificationListener> _listenerRef;

        public SystemNotificationPresenter([NotNull] ISystemNotificationListener listener)
        {
            _listenerRef = new WeakReference<ISystemNotificationListener>(listener);
        }

        #region Message Subscriptions
        /// <summary>
        /// Lists this presenter's three message subscriptions, one handler for each message type.
        /// </summary>
        internal override IList<WeakSubscription> GetSubscriptions()
        {
            var subscriptions = new List<WeakSubscription>
            {
                 BSMessage<NetworkConnectivityMessage>.Subscribe(this, OnNetworkConnectivityMessage),
                 BSMessage<NetworkErrorMessage>.Subscribe(this, OnNetworkErrorMessage),
                 BSMessage<AuthenticationStateChangedMessage>.Subscribe(this, OnAuthenticationStateChangedMessage)
            };
            return subscriptions;
        }

        private void OnNetworkConnectivityMessage(NetworkConnectivityMessage message)
        {
            // Unlike the other two handlers, this one calls the listener directly, so connectivity
            // messages must arrive on the main thread.
            DebugEx.AssertIsMainThread();
            if (_listenerRef.TryGetTarget(out var listener))
            {
                if (message.IsConnected)
                {
                    listener.HideNetworkUnavailableError();
                }
                else
                {
                    listener.ShowNetworkUnavailableError("No Internet Connection");
                }
            }
        }

        private void OnNetworkErrorMessage(NetworkErrorMessage message)
        {
            if (_listenerRef.TryGetTarget(out var listener))
            {
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                {
                    // LastException may be null; the listener then gets null as the second
                    // argument.
                    listener.ShowNetworkError(message.ErrorMsg, message.LastException?.Message);
                });
            }
        }

        private void OnAuthenticationStateChangedMessage(AuthenticationStateChangedMessage msg)
        {
            // Logout handling runs only when the state becomes NotAuthenticated and the user is
            // not attempting a login; other states are ignored.
            if (_listenerRef.TryGetTarget(out var listener)
                && msg.State == AuthenticationState.NotAuthenticated
                && !msg.IsUserAttemptingLogin)
            {
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                {
                    // Navigation happens before the second logout call, and both run in the same
                    // main-thread callback.
                    listener.NavigateForLogout();
                    listener.KustomerLogout();
                });
            }
        }
        #endregion
    }
}
