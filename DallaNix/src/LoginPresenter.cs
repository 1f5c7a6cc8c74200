/*
 * Drives the login view. LoginAsync marks a login as in progress and starts authentication; the
 * outcome comes back later as an AuthenticationStateChangedMessage. Handlers for that message and
 * for NetworkErrorMessage run off the main thread. They update the in-progress flag and then move
 * to the main thread to report success or failure to the view, if it still exists.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DallaNix.Messages;

namespace DallaNix
{
    public class LoginPresenter : BasePresenter, ILoginPresenter
    {
        /// <summary>
        /// A weak reference, so the presenter never keeps the view alive. Callbacks are skipped
        /// once the view has been collected.
        /// </summary>
        private WeakReference<ILoginView> _viewRef;
        /// <summary>
        /// This flag limits NetworkErrorMessage handling to the span of an active login attempt.
        /// </summary>
        private bool _loginInProgress;

        public LoginPresenter(ILoginView view)
        {
            _viewRef = new WeakReference<ILoginView>(view);
        }

        public async Task LoginAsync(string email, string password)
        {
            // The caller must not be on the main thread.
            DebugEx.AssertIsNotMainThread();

            _loginInProgress = true;
            await BSClient.Instance.AuthService.Authenticate(email, password).ConfigureAwait(false);
        }

        public string GetLastLoggedInEmailAddress()
        {
            return BSClient.Instance.DataService.LastLoggedInEmailAddress;
        }

        void OnAuthenticationStateChanged(AuthenticationStateChangedMessage msg)
        {
            DebugEx.AssertIsNotMainThread();

            // Only a Discovering state with no error leaves the flag set, since authentication is
            // still under way.
            if (!string.IsNullOrEmpty(msg.Error) || msg.State != AuthenticationState.Discovering)
                _loginInProgress = false;
            // View methods are called only on the main thread.
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
            {
                if (_viewRef.TryGetTarget(out var view))
                {
                    if (!string.IsNullOrEmpty(msg.Error))
                    {
                        SessionStepLogger.Log(SessionStep.LogInFailed);
                        view.ShowLoginError(msg.Error, true);
                    }
                    else
                    {
                        switch (msg.State)
                        {
                            case AuthenticationState.Discovering:
                                break;
                            case AuthenticationState.Authenticated:
                                SessionStepLogger.Log(SessionStep.LoggedIn);
                                view.ShowLoginSuccess();
                                break;
                            // When the state is NotAuthenticated but no error text arrives, a
                            // generic message is shown.
                            case AuthenticationState.NotAuthenticated:
                                SessionStepLogger.Log(SessionStep.LogInFailed);
                                view.ShowLoginError("Check your login info and try again", true);
                                break;
                        }
                    }
                }
            });
        }

        void OnNetworkErrorMessage(NetworkErrorMessage message)
        {
            if (_loginInProgress)
            {
                // The flag is cleared before posting, so one login attempt reports at most one
                // network error.
                _loginInProgress = false;
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
                {
                    if (_viewRef.TryGetTarget(out var view))
                    {
                        view.ShowLoginError(null, false);
                    }
                });                
            }
        }

        internal override IList<WeakSubscription> GetSubscriptions()
        {
            return new List<WeakSubscription>
            {
                BSMessage<AuthenticationStateChangedMessage>.Subscribe(this, OnAuthenticationStateChanged),
                BSMessage<NetworkErrorMessage>.Subscribe(this, OnNetworkErrorMessage),
            };
        }
    }
}
