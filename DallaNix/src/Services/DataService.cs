/*
 * Persists the app's user session, identifiers and flags in Xamarin.Essentials Preferences, one
 * key per property. Each getter reads straight from storage and each setter writes through at
 * once, with no in-memory copy, so separate instances see the same values. Reset clears the
 * signed-in user's data. MigrateSettings copies values stored under the keys ending in V1 or V544
 * into the current keys and then deletes the old keys. The nested deferral type keeps one stored
 * time that decides whether the location permission prompt is held back or may be shown.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Essentials;

namespace DallaNix.Services
{
    class DataService : IDataService
    {
        /// <summary>
        /// Each constant is the Preferences key behind one property. Changing a value makes data
        /// already saved under it unreachable unless MigrateSettings moves it, as it does for the
        /// keys ending in V1 and V544.
        /// </summary>
        const string CurrentServerKey = nameof(CurrentServer);
        const string AccessTokenKey = nameof(AccessToken);
        const string RefreshTokenKey = "Refresh";
        /// <summary>
        /// Resolves to "TokenExpiry2", which is distinct from TokenExpiryKeyV544 ("TokenExpiry").
        /// The DateTime stored here therefore never shares a key with the value MigrateSettings
        /// converts from that other key.
        /// </summary>
        const string TokenExpiryKey = nameof(TokenExpiry) + "2";
        const string IdKey = nameof(Id);
        const string NameKey = "Name";
        const string EmailKey = nameof(Email);
        const string LastLoggedInEmailKey = "LastLoggedInEmail";
        const string PhoneKey = nameof(Phone);
        const string AnonymousIdKey = nameof(AnonymousId);
        const string IsInBackgroundKey = nameof(IsInBackground);
        const string BugReportingEnabledKey = nameof(BugReportingEnabled);
        const string PersistedCartInfoKey = nameof(PersistedCartInfo);
        const string RecentSearchesKey = nameof(RecentSearches);
        const string LocationPermissionDeferralTimeKey = "LocationPermissionDeferralTime2";
        const string HasAskedATTKey = nameof(HasAskedATT);
        const string DeviceIdKey = nameof(DeviceId);
        const string CanRequestLocationPermissionAndroidKey = nameof(CanRequestLocationPermissionAndroid);
        const string UseProdLiveChatBackendKey = nameof(UseProdLiveChatBackend);
        const string EtaBufferInMinutesKey = nameof(EtaBufferInMinutesKey);
        const string UseProdBrazeEnvKey = "UseProdBrazeEnv";
        const string IsSubscribedToBrazePromoKey = "IsSubscribedToBrazePromo";

        /// <summary>
        /// Read only by MigrateSettings, which moves their values to the matching current keys,
        /// except KusJWTTokenKey, which is the live key of KustomerJWTToken.
        /// </summary>
        const string AccessTokenKeyV1 = "accessToken";
        const string EmailKeyV1 = "email";
        const string RefreshTokenKeyV1 = "refreshToken";
        const string AnonymousIdKeyV1 = "anonymous_id";
        const string KusJWTTokenKey = "kustomerJWTToken";
        const string IdKeyV1 = "user_id";
        const string NameKeyV1 = "user_name";

        /// <summary>
        /// Read only by MigrateSettings: the first two are converted to DateTime under the current
        /// keys, and the last is only deleted.
        /// </summary>
        const string TokenExpiryKeyV544 = nameof(TokenExpiry);
        const string LocationPermissionDeferralTimeKeyV544 = "LocationPermissionDeferralTime";
        const string UseLiveAlsaroBackendKeyV5120 = "UseLiveAlsaroBackend";

        public string CurrentServer
        {
            get => Preferences.Get(CurrentServerKey, string.Empty);
            set { Preferences.Set(CurrentServerKey, value); }
        }

        public string AccessToken
        {
            get => Preferences.Get(AccessTokenKey, string.Empty);
            set { Preferences.Set(AccessTokenKey, value); }
        }

        public string RefreshToken
        {
            get => Preferences.Get(RefreshTokenKey, string.Empty);
            set { Preferences.Set(RefreshTokenKey, value); }
        }

        public DateTime TokenExpiry
        {
            // DateTime.MinValue means no expiry is stored, the same value Reset writes.
            get => Preferences.Get(TokenExpiryKey, DateTime.MinValue);
            set { Preferences.Set(TokenExpiryKey, value); }
        }

        public int Id
        {
            get => Preferences.Get(IdKey, 0);
            set { Preferences.Set(IdKey, value); }
        }

        public string UserName
        {
            get => Preferences.Get(NameKey, string.Empty);
            set { Preferences.Set(NameKey, value); }
        }

        public string Email
        {
            get => Preferences.Get(EmailKey, string.Empty);
            set
            {
                // The address is copied only for non-empty values, so Reset clearing Email leaves
                // LastLoggedInEmailAddress intact.
                Preferences.Set(EmailKey, value);
                if (!string.IsNullOrEmpty(value))
                {
                    LastLoggedInEmailAddress = value;
                }
            }
        }
        
        public string KustomerJWTToken
        {
            get => Preferences.Get(KusJWTTokenKey, string.Empty);
            set { Preferences.Set(KusJWTTokenKey, value); }
        }

        public string LastLoggedInEmailAddress
        {
            get => Preferences.Get(LastLoggedInEmailKey, string.Empty);
            set { Preferences.Set(LastLoggedInEmailKey, value); }
        }

        public string Phone
        {
            get => Preferences.Get(PhoneKey, string.Empty);
            set { Preferences.Set(PhoneKey, value); }
        }

        public bool IsPromoSubscribed
        {
            // Defaults to true, so the user counts as subscribed until false is stored.
            get => Preferences.Get(IsSubscribedToBrazePromoKey, true);
            set { Preferences.Set(IsSubscribedToBrazePromoKey, value); }
        }

        public string AnonymousId
        {
            get
            {
                // Created lazily: the first read with nothing stored generates a GUID and saves
                // it. Later reads return that same value until Reset or the setter replaces it.
                var anonymousId = Preferences.Get(AnonymousIdKey, string.Empty);
                if (string.IsNullOrEmpty(anonymousId))
                {
                    anonymousId = Guid.NewGuid().ToString();
                    Preferences.Set(AnonymousIdKey, anonymousId);
                }

                return anonymousId;
            }
            set { Preferences.Set(AnonymousIdKey, value); }
        }

        public bool IsInBackground
        {
            get => Preferences.Get(IsInBackgroundKey, false);
            set { Preferences.Set(IsInBackgroundKey, value); }
        }

        public bool BugReportingEnabled
        {
            get => Preferences.Get(BugReportingEnabledKey, false);
            set { Preferences.Set(BugReportingEnabledKey, value); }
        }

        public string PersistedCartInfo
        {
            get => Preferences.Get(PersistedCartInfoKey, string.Empty);
            set { Preferences.Set(PersistedCartInfoKey, value); }
        }

        public string RecentSearches
        {
            get => Preferences.Get(RecentSearchesKey, string.Empty);
            set { Preferences.Set(RecentSearchesKey, value); }
        }

        public string DeviceId
        {
            get
            {
                // Same lazy GUID creation as AnonymousId, but Reset never touches this key, so the
                // value survives a logout.
                var deviceId = Preferences.Get(DeviceIdKey, string.Empty);
                if (string.IsNullOrEmpty(deviceId))
                {
                    deviceId = Guid.NewGuid().ToString();
                    Preferences.Set(DeviceIdKey, deviceId);
                }

                return deviceId;
            }
            set { Preferences.Set(DeviceIdKey, value); }
        }

        /// <summary>
        /// This flag and the two that follow default to true when nothing is stored.
        /// </summary>
        public bool CanRequestLocationPermissionAndroid
        {
            get => Preferences.Get(CanRequestLocationPermissionAndroidKey, true);
            set { Preferences.Set(CanRequestLocationPermissionAndroidKey, value); }
        }

        public bool UseProdLiveChatBackend
        {
            get => Preferences.Get(UseProdLiveChatBackendKey, true);
            set { Preferences.Set(UseProdLiveChatBackendKey, value); }
        }

        public int EtaBufferInMinutes
        {
            get => Preferences.Get(EtaBufferInMinutesKey, 0);
            set { Preferences.Set(EtaBufferInMinutesKey, value); }
        }

        public bool UseProdBrazeEnvironment
        {
            get => Preferences.Get(UseProdBrazeEnvKey, true);
            set { Preferences.Set(UseProdBrazeEnvKey, value); }
        }

        public bool HasAskedATT
        {
            // With nothing stored, the default is true on every platform except iOS, so only iOS
            // reports the prompt as not yet asked.
            get => Preferences.Get(HasAskedATTKey, DeviceInfo.Platform != DevicePlatform.iOS);
            set { Preferences.Set(HasAskedATTKey, value); }
        }

        /// <summary>
        /// Clears the signed-in user's tokens, expiry, profile fields and recent searches, and
        /// replaces the anonymous id. CurrentServer, DeviceId, LastLoggedInEmailAddress, the cart
        /// info and the flags are left as they are.
        /// </summary>
        public void Reset()
        {
            AccessToken = string.Empty;
            RefreshToken = string.Empty;
            TokenExpiry = DateTime.MinValue;
            Email = string.Empty;
            UserName = string.Empty;
            KustomerJWTToken = string.Empty;
            Phone = string.Empty;
            Id = 0;
            RecentSearches = null;
            AnonymousId = Guid.NewGuid().ToString(); // blow away anon ID when explicitly logging out so something can't be tracked forever
        }

        /// <summary>
        /// Each move is one-way and deletes its old key, so a second call finds no old keys and
        /// changes nothing.
        /// </summary>
        public void MigrateSettings()
        {
            MoveStringSettingIfExist(AccessTokenKeyV1, AccessTokenKey);
            MoveStringSettingIfExist(EmailKeyV1, EmailKey);
            MoveStringSettingIfExist(RefreshTokenKeyV1, RefreshTokenKey);
            MoveStringSettingIfExist(AnonymousIdKeyV1, AnonymousIdKey);

            MoveIntSettingIfExist(IdKeyV1, IdKey);
            MoveStringSettingIfExist(NameKeyV1, NameKey);

            MoveDateTimeSettingIfExist(TokenExpiryKeyV544, TokenExpiryKey);
            MoveDateTimeSettingIfExist(LocationPermissionDeferralTimeKeyV544, LocationPermissionDeferralTimeKey);

            RemoveSettingIfExists(UseLiveAlsaroBackendKeyV5120);
        }

        /// <summary>
        /// Copies the old value only when it is non-empty and the current key holds an empty value,
        /// so a value already saved under the new key wins. The old key is removed in both cases.
        /// </summary>
        private void MoveStringSettingIfExist(string oldKey, string newKey)
        {
            if (Preferences.ContainsKey(oldKey))
            {
                var oldToken = Preferences.Get(oldKey, string.Empty);
                var newToken = Preferences.Get(newKey, string.Empty);
                if (oldToken != string.Empty && newToken == string.Empty)
                {
                    DebugTrace.TaggedTrace("[DS]", $"Got {oldKey}, moving to {newKey}");
                    Preferences.Set(newKey, oldToken);
                }

                Preferences.Remove(oldKey);
            }
        }

        private void MoveIntSettingIfExist(string oldKey, string newKey)
        {
            if (Preferences.ContainsKey(oldKey))
            {
                var oldId = Preferences.Get(oldKey, 0);
                var newId = Preferences.Get(newKey, 0);
                // Zero marks "not set" on both sides. For example, old 42 with new 0 copies 42,
                // while old 42 with new 7 keeps 7.
                if (oldId != 0 && newId == 0)
                {
                    DebugTrace.TaggedTrace("[DS]", $"Got {oldKey} with {oldId}, moving to {newKey}");
                    Preferences.Set(newKey, oldId);
                }

                Preferences.Remove(oldKey);
            }
        }

        /// <summary>
        /// Unlike the string and int moves, this checks whether the new key exists at all rather
        /// than whether it holds an empty value. It treats the old value as a tick count and
        /// converts it to a DateTime.
        /// </summary>
        private void MoveDateTimeSettingIfExist(string oldKey, string newKey)
        {
            if (Preferences.ContainsKey(oldKey))
            {
                if (!Preferences.ContainsKey(newKey))
                {
                    var newDT = DateTime.MinValue;
                    long longValue = 0;

                    // On iOS the value is read as a string and parsed with the invariant culture;
                    // on Android it is read as a long. On any other platform longValue stays 0,
                    // and the result is DateTime.MinValue.
                    if (DeviceInfo.Platform == DevicePlatform.iOS)
                    {
                        var strnValue = Preferences.Get(oldKey, string.Empty);
                        longValue = Convert.ToInt64(strnValue, CultureInfo.InvariantCulture);
                    }
                    else if (DeviceInfo.Platform == DevicePlatform.Android)
                    {
                        longValue = Preferences.Get(oldKey, 0L);
                    }

                    try
                    {
                        // The sign selects the kind: a non-negative count becomes a DateTime of
                        // unspecified kind, while a negative one is negated and marked UTC. For
                        // example, -5000 becomes 5000 ticks with DateTimeKind.Utc.
                        if (longValue >= 0)
                        {
                            newDT = new DateTime(longValue);
                        }
                        else
                        {
                            newDT = new DateTime(-longValue, DateTimeKind.Utc);
                        }
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // Something went wrong, default so no exception is thrown
                        newDT = Preferences.Get(oldKey, DateTime.MinValue);
                    }

                    // Written whether the ticks converted or the catch supplied the value.
                    Preferences.Set(newKey, newDT);
                }

                // Removed even when the new key already existed, in which case the current value
                // is left untouched.
                Preferences.Remove(oldKey);
            }
        }

        private void RemoveSettingIfExists(string key)
        {
            if (Preferences.ContainsKey(key))
            {
                Preferences.Remove(key);
            }
        }

        public IDeferredPermissionSettings DeferredLocationPermission => _deferredLocationPermission;

        /// <summary>
        /// Tracks one permission prompt through a single DateTime stored under the given key.
        /// IsPermissionDeferred is true for any stored time later than now, DateTime.MaxValue
        /// included, while CanAskForPermission is true only for MaxValue. With nothing stored, the
        /// value is MinValue and both checks return false.
        /// </summary>
        public class DeferredPermissionSettings : IDeferredPermissionSettings
        {
            internal DeferredPermissionSettings(string deferralTimeKey, int deferralInMinutes = c_prePermissionDeferralInMinutes)
            {
                _deferralTimeKey = deferralTimeKey;
                _deferralInMinutes = deferralInMinutes;
            }

            public DateTime DeferralTime
            {
                get => Preferences.Get(_deferralTimeKey, DateTime.MinValue);
                set { Preferences.Set(_deferralTimeKey, value); }
            }

            public void DeferPermission( )
            {
                // IsPermissionDeferred compares this against DateTime.UtcNow, so both sides use
                // UTC. With the default of 2160 minutes, the deferral lasts 36 hours.
                DeferralTime = DateTime.UtcNow.AddMinutes(_deferralInMinutes);
            }

            public void EndPermissionDeferral( )
            {
                DeferralTime = DateTime.MaxValue;
            }

            public bool IsPermissionDeferred( )
            {
                return DeferralTime > DateTime.UtcNow;
            }

            public bool CanAskForPermission()
            {
                return DeferralTime == DateTime.MaxValue;
            }

            private string _deferralTimeKey;
            private int _deferralInMinutes;
            private const int c_prePermissionDeferralInMinutes = 2160;
        }

        /// <summary>
        /// Uses LocationPermissionDeferralTimeKey, the same key MigrateSettings fills from the V544
        /// key, so a migrated deferral time is read here.
        /// </summary>
        private DeferredPermissionSettings _deferredLocationPermission = new DeferredPermissionSettings(LocationPermissionDeferralTimeKey);
    }
}
