/*
 * Contract for the authentication service: starting it, exposing its AuthenticationState, logging
 * in, creating an account, resetting a password, checking and refreshing the stored token, and
 * logging out. RefreshTokenEvent is a ManualResetEvent that callers can wait on.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DallaNix
{
    public interface IAuthenticationService
    {
        void Start(bool reloadDetected);

        AuthenticationState AuthenticationState { get; }

        ManualResetEvent RefreshTokenEvent { get; }

        bool IsAuthenticated { get; }

        bool DontRefreshToken { get; set; }

        Task<bool> Authenticate(string email, string password);

        Task<bool> CreateAccount(User newUser);

        Task<string> ResetPassword(string email);

        bool HasToken();

        void RefreshTokenIfPossible();

        Task<bool> ValidateStoredTokenAsync();

        void Logout(Dictionary<string, string> properties);
    }
}
