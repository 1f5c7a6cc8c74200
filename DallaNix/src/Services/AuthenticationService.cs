/*
 * Manages the user's sign-in state: logging in with email and password, creating an account and
 * then logging in, refreshing the stored refresh token, resetting a password and logging out.
 * Successful login or refresh both go through SetUserAuthenticated, which stores tokens, verifies
 * them by loading the profile, and either publishes Authenticated or logs out. State changes go
 * through SetAuthenticationState, which publishes a message only when the state actually changes
 * and publish info is given. A ManualResetEvent is reset while a login or token refresh is in
 * flight and set afterwards, so callers can wait on RefreshTokenEvent for that work to end.
 */
using DallaNix.Messages;
using DallaNix.Model.Json;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DallaNix.Services
{
	class AuthenticationService : IAuthenticationService
	{
        /// <summary>
        /// Written both through SetAuthenticationState and directly in SetUserAuthenticated; the
        /// direct write there is what forces a republish.
        /// </summary>
        private AuthenticationState _authenticationState;
        /// <summary>
        /// Unsignalled while a login or refresh call is running; created only in the non-reload
        /// branch of Start.
        /// </summary>
        private ManualResetEvent _refreshTokenEvent;
        /// <summary>
        /// Hands out call ids and lets only one EnsureValidToken run at a time.
        /// </summary>
        private Synchronizer _refreshTokenSynchronizer = new Synchronizer();

        public AuthenticationState AuthenticationState => _authenticationState;
        public bool IsAuthenticated => AuthenticationState == AuthenticationState.Authenticated;
        public ManualResetEvent RefreshTokenEvent => _refreshTokenEvent;
        public bool DontRefreshToken { get; set; }

        /// <summary>
        /// On reload, tries a background refresh, which only happens if already Authenticated;
        /// otherwise sets NotAuthenticated silently, since no publish info is passed, and creates
        /// the event unsignalled.
        /// </summary>
        public void Start(bool reloadDetected)
        {
            if (reloadDetected)
            {
                RefreshTokenIfPossible();
            }
            else
            {
                SetAuthenticationState(AuthenticationState.NotAuthenticated);
                _refreshTokenEvent = new ManualResetEvent(false);
            }
        }

        public async Task<bool> Authenticate(string email, string password)
        {
            BSClient.Instance.DeviceService.TrackEvent("Authenticate");

            // email and password must be non-null because ToLower and Trim run before the
            // emptiness check; whitespace-only input trims to empty and is rejected with a
            // published message flagged as a user login attempt.
            string lowerCaseEmail = email.ToLower().Trim();
            password = password.Trim();
            bool retCode = false;

            if (StringHelper.IsNullOrEmpty(lowerCaseEmail) || StringHelper.IsNullOrEmpty(password))
			{
				SetAuthenticationState(AuthenticationState.NotAuthenticated, new PublishInfo("Invalid email or password.", true));
			}
			else
			{
                // Discovering is set without publish info, so no message goes out for this
                // intermediate state.
                SetAuthenticationState(AuthenticationState.Discovering);
                var response = new LoginResponse();

                // synchronize this async routine with the refreshToken async routine
                try
                {
                    // Resetting before the call and setting in finally makes anyone blocked on
                    // RefreshTokenEvent wait until the login request returns or throws.
                    _refreshTokenEvent.Reset();
                    response = await BSClient.Instance.BSService.LoginAsync(lowerCaseEmail, password).ConfigureAwait(false);
                }
                finally
                {
                    _refreshTokenEvent.Set();
                }

                if (response.IsSuccess)
				{
					// The trimmed, lower-case email is stored on a successful response, before the
					// profile check that may still log the user out.
					BSClient.Instance.DataService.Email = lowerCaseEmail;
					// Only report login only after we are done with the Authentication process and verified we can consume any token provided via our APIs 
					if (await SetUserAuthenticated(response))
					{
						BSClient.Instance.DeviceService.ReportLogin();
					}
				}
				else
				{
					SetAuthenticationState(AuthenticationState.NotAuthenticated, new PublishInfo(response.error_description, true));
				}
                // Reflects only the login response: true is returned even when
                // SetUserAuthenticated fails its profile check and logs out.
                retCode = response.IsSuccess;
            }
            return retCode;
        }

        public async Task<bool> CreateAccount(User newUser)
        {
            var response = await BSClient.Instance.BSService.CreateAccountAsync(newUser).ConfigureAwait(false);
            bool retCode = response.IsSuccess;

            if (retCode)
            {
                BSClient.Instance.DataService.UserName = newUser.FullName;
                BSClient.Instance.DataService.Email = newUser.PrimaryEmail;
                BSClient.Instance.DataService.Phone = newUser.Phone;
                BSClient.Instance.DeviceService.ReportSignUp();
                BSClient.Instance.DeviceService.ReportUserProfile();

                // The result of this login is not used; retCode stays the account-creation result.
                await Authenticate(newUser.PrimaryEmail, newUser.Password);
            }

            // Published after the login attempt; when the response is not valid, its error
            // description or a default is wrapped under the key form.
            UserCreatedMessage.Publish(retCode, response.IsValid ?
                response.errors : new Dictionary<string, string[]> { { "form", new string[] { StringHelper.ErrorOrDefaultMsg(response.error_description) } } }
                );
            return retCode;
        }

        #region Refresh Token Functions

        // Called without a relay event to discover if we have a valid refresh token in storage.
        public bool HasToken()
        {
            return !string.IsNullOrEmpty(BSClient.Instance.DataService.RefreshToken);
        }

        /// <summary>
        /// Concurrent callers do not wait: one that fails to take the lock logs and returns at
        /// once, so only the call holding the lock performs a refresh.
        /// </summary>
        private async Task EnsureValidToken()
        {
            var callId = _refreshTokenSynchronizer.GenerateId();
            if (_refreshTokenSynchronizer.TryLockForId(callId))
            {
                try
                {
                    DebugTrace.TaggedTrace("[AS]", $"Calling EnsureValidToken for {callId}.");
                    string refreshToken = BSClient.Instance.DataService.RefreshToken;
                    if (string.IsNullOrEmpty(refreshToken))
                    {
                        // An empty PublishInfo still publishes, with a null message, if the state
                        // actually changes.
                        SetAuthenticationState(AuthenticationState.NotAuthenticated, new PublishInfo()); // will have been triggered from UnexpectedLogoutMessage, avoid reason in this instance.
                    }
                    else
                    {
                        // synchronize this async routine with the login async routine
                        _refreshTokenEvent.Reset();

                        var response = await BSClient.Instance.BSService.RefreshTokenAsync(refreshToken).ConfigureAwait(false);

                        // If the response is not valid, neither branch runs and the authentication
                        // state is left as it was.
                        if (response.IsValid)
                        {
                            if (response.IsSuccess)
                            {
                                DebugTrace.TaggedTrace("[AS]", $"Refresh token succeeded.  Now calling SetUserAuthenticated for {callId}.");
                                await SetUserAuthenticated(response);
                            }
                            else
                            {
                                // Report the error to our logs
                                var properties = new Dictionary<string, string>
                                {
                                    { "reason", "RefreshTokenAsync failed" },
                                    { "error", response.error_description }
                                };
                                // Logout with a reason other than the user-initiated one records
                                // an UnexpectedLogOutException.
                                Logout(properties);
                            }

                        }
                    }
                }
                finally
                {
                    // The event is set even if the refresh throws, releasing waiters.
                    _refreshTokenEvent.Set();
                    DebugTrace.TaggedTrace("[AS]", $"EnsureValidToken for Id {callId} finished.   Final state: {AuthenticationState}");
                    // Unlock sits inside the finally block, so an exception inside the try still
                    // releases the synchronizer.
                    _refreshTokenSynchronizer.Unlock(callId);
                }
            }
            else
            {
                DebugTrace.TaggedTrace("[AS]", $"EnsureValidToken already in progress.  So skipping {callId}.");
            }
        }

        public void RefreshTokenIfPossible()
        {
            // Refresh runs only for an already authenticated session and when DontRefreshToken is
            // false; the event is reset here so waiters block until EnsureValidToken's finally
            // sets it.
            if (IsAuthenticated && !DontRefreshToken)
            {
                RefreshTokenEvent.Reset();
                SafeTask.Run(EnsureValidToken, "RefreshTokenIfPossible");
            }
        }

        public Task<bool> ValidateStoredTokenAsync()
        {
            DebugEx.Assert(!IsAuthenticated);

            // Reset before starting so WaitOne below cannot return on an earlier signal.
            RefreshTokenEvent.Reset();

            var tcs = new TaskCompletionSource<bool>();

            SafeTask.Run(() => {
                EnsureValidToken();
                // EnsureValidToken is started without awaiting; WaitOne blocks this background
                // task for up to 5000 ms until the event is set, and the result is true only if it
                // was set in time and the state is then Authenticated.
                tcs.TrySetResult(RefreshTokenEvent.WaitOne(5000) && IsAuthenticated);
            }, nameof(ValidateStoredTokenAsync));

            return tcs.Task;
        }

        #endregion
        /// <summary>
        /// properties must not be null, since ContainsKey is called on it; session data, user,
        /// identity and catalog are reset before the state change is published with the reason.
        /// </summary>
        public void Logout(Dictionary<string, string> properties)
		{
			try
			{
				BSClient.Instance.DeviceService.TrackEvent("Logout", properties);
				BSClient.Instance.LiveChatService.OnUserLogout();

				BSClient.Instance.DataService.Reset();

				BSClient.Instance.UserService.Reset();
				BSClient.Instance.Identify();
				BSClient.Instance.CatalogService.Reset();
				var reason = properties.ContainsKey("reason") ? properties["reason"] : string.Empty;
				SetAuthenticationState(AuthenticationState.NotAuthenticated, new PublishInfo(reason));
				BSClient.Instance.DeviceService.ReportLogout();
				// Any other reason is thrown and caught at once, so it is reported through
				// TrackException instead of reaching the caller.
				if (reason != BSClientConstants.UserInitiatedLogOut)
				{
					throw new UnexpectedLogOutException(reason, properties);
				}
			}
			catch (UnexpectedLogOutException ex)
			{
				BSClient.Instance.DeviceService.TrackException(ex);
			}
		}

		public async Task<string> ResetPassword(string email)
		{
			string errorMessage = null;

			// A null, empty or whitespace email throws ArgumentException before any request is
			// made.
			if (string.IsNullOrWhiteSpace(email))
			{
				throw new ArgumentException(nameof(email));
			}

			var response = await BSClient.Instance.BSService.ResetPassword(email);
			// Returns null on success; on failure, the first error entry's messages are joined
			// with spaces, falling back to the unknown-error text when there are no errors or they
			// are blank.
			if (!response.IsValid || !response.success)
			{
				if (response.errors != null)
				{
					foreach (KeyValuePair<string, string[]> entry in response.errors)
					{
						errorMessage = string.Join(" ", entry.Value);
						break;
					}
				}

				if (string.IsNullOrWhiteSpace(errorMessage))
				{
					errorMessage = Resources.UnknownErrorMessage;
				}
			}
			return errorMessage;
		}
		#region private methods

		/// <summary>
		/// With a null response the stored tokens are kept and only the profile check runs.
		/// </summary>
		private async Task<bool> SetUserAuthenticated(LoginResponse response = null)
		{
			// Store the various tokens
			if (response != null)
			{
				BSClient.Instance.DataService.AccessToken = response.access_token;
				BSClient.Instance.DataService.RefreshToken = response.refresh_token;

				// The server doesn't always provide a token expiry
				if (response.expires_at == DateTime.MinValue)
				{
					// Token is only valid for 2 hours...
					BSClient.Instance.DataService.TokenExpiry = (DateTime.UtcNow + TimeSpan.FromHours(2));
				}
				else
				{
					BSClient.Instance.DataService.TokenExpiry = response.expires_at;
				}
			}

			// Load the user profile from the service here to verify
			bool success = await BSClient.Instance.UserService.GetUserProfileAsync();
			// A loaded profile confirms the new token works; failure logs out with an
			// invalid-credentials reason, which is reported as unexpected.
			if (success)
			{

                await BSClient.Instance.CartService.CheckForExistingOrder();

                BSClient.Instance.Identify();

                // call setserverstate a second time to emit true state, in case it was changed in the previous statement (i.e. login did not succeeded and     
                // hence authentication state  was changed to NotAuthenticated in Logout method).
                if (_authenticationState == AuthenticationState.Authenticated)
                {
                    // SetAuthenticationState ignores a state equal to the current one, so an
                    // existing Authenticated state is lowered here without publishing, letting the
                    // next call publish Authenticated again.
                    _authenticationState = AuthenticationState.NotAuthenticated;
                }

                SetAuthenticationState(AuthenticationState.Authenticated, new PublishInfo());
            }
            else
            {
                var properties = new Dictionary<string, string>
                    {
                        { "reason", "Invalid email or password."},
                    };
                Logout(properties);
            }
            return success;
        }

        private void SetAuthenticationState(AuthenticationState state, PublishInfo publishInfo = null)
		{
			// Repeating the current state does nothing, and a null publishInfo changes the state
			// without any message.
			if (_authenticationState != state)
			{
				var previousState = _authenticationState;
				_authenticationState = state;

				if (publishInfo != null)
				{
                    AuthenticationStateChangedMessage.Publish(_authenticationState, publishInfo.Message, publishInfo.UserAttemptedLogin);
                }
			}
		}
		#endregion

		#region nested types
		/// <summary>
		/// Message is the text sent with the state change; UserAttemptedLogin marks failures from
		/// an explicit login.
		/// </summary>
		class PublishInfo
		{
			public PublishInfo(string message = null, bool userAttemptedLogin = false)
			{
				Message = message;
				UserAttemptedLogin = userAttemptedLogin;
			}

			public string Message;
			public bool UserAttemptedLogin;
		}
		#endregion
	}
}
