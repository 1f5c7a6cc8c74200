/*
 * Announces a new AuthenticationState together with an optional Error.
 */
namespace DallaNix.Messages
{
    internal class AuthenticationStateChangedMessage : BSMessage<AuthenticationStateChangedMessage>
    {
        public static void Publish(AuthenticationState state, string error = null, bool isUserAttemptingLogin = false)
        {
            Publish(new AuthenticationStateChangedMessage
            {
                State = state,
                Error = error,
                IsUserAttemptingLogin = isUserAttemptingLogin
            });
        }

        public AuthenticationState State { get; set; }

        /// <summary>
        /// False unless the publisher passes true, so subscribers can tell publishes raised during
        /// a login attempt from other state changes.
        /// </summary>
        public bool IsUserAttemptingLogin { get; set; }
    }
}
