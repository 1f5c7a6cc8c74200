using System;

namespace DallaNix
{
    /// <summary>
    /// Abstraction service for key-value based data (preferences).
    /// This is also the entry point for registering new device services.
    /// </summary>
    public interface IDataService
    {
        /// <summary>
        /// Persisted key-value preferences; Reset clears user state.
        /// </summary>
        string CurrentServer { get; set; }

        string AccessToken { get; set; }

        string RefreshToken { get; set; }

        /// <summary>
        /// Used with RefreshToken to decide when to call IBSService.RefreshTokenAsync.
        /// </summary>
        DateTime TokenExpiry { get; set; }

        int Id { get; set; }

        string UserName { get; set; }

        string Email { get; set; }

        /// <summary>
        /// Read-only; remains after a logout to prefill the sign-in screen.
        /// </summary>
        string LastLoggedInEmailAddress { get; }

        string Phone { get; set; }
        string KustomerJWTToken { get; set; }

        bool IsPromoSubscribed { get; set; }

        /// <summary>
        /// Identifier used for analytics before the user signs in.
        /// </summary>
        string AnonymousId { get; set; }

        bool IsInBackground { get; set; }

        bool BugReportingEnabled { get; set; }

        /// <summary>
        /// Latest cart id set after a cart has been changed that has at least one item in it.
        /// </summary>
        string PersistedCartInfo { get; set; }

        string RecentSearches { get; set; }
        string DeviceId { get; set; }

        bool CanRequestLocationPermissionAndroid { get; set; }

        bool UseProdLiveChatBackend { get; set; }

        bool UseProdBrazeEnvironment { get; set; }

        /// <summary>
        /// Minutes added to estimated times shown to the user.
        /// </summary>
        int EtaBufferInMinutes { get; set; }

        bool HasAskedATT { get; set; }

        /// <summary>
        /// Moves stored preferences from an older layout; run it before reading other settings.
        /// </summary>
        void MigrateSettings();

        void Reset();

        IDeferredPermissionSettings DeferredLocationPermission { get; }

    }
}
