// Stand-in for the phone's own state: the settings the device stand-ins read (server address, storage folder,
// location fix, permission answers, device facts). Each is read lazily from its environment variable and can be
// set by tests or the device program. Also what the device was asked to do (map, dialer, SMS), kept for reading.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Plugin.Permissions.Abstractions;
using Xamarin.Essentials;

namespace Device
{
    public static class DeviceSettings
    {
        private static string _serverUrl;
        private static string _storageFolder;
        private static bool _locationRead;
        private static (double Latitude, double Longitude)? _location;
        private static Dictionary<Permission, PermissionStatus> _permissions;
        private static NetworkAccess _networkAccess = NetworkAccess.Internet;

        /// <summary>DALLANIX_SERVER_URL: the server stand-in every request goes to.</summary>
        public static string ServerUrl
        {
            get => _serverUrl ??= Read("DALLANIX_SERVER_URL") ?? "http://127.0.0.1:5080";
            set => _serverUrl = value;
        }

        /// <summary>DALLANIX_DEVICE_STORAGE: the device's storage folder (preferences, app files).</summary>
        public static string StorageFolder
        {
            get => _storageFolder ??= Read("DALLANIX_DEVICE_STORAGE") ?? Path.Combine(Path.GetTempPath(), "dallanix-device");
            set => _storageFolder = value;
        }

        /// <summary>DALLANIX_DEVICE_LOCATION "lat,lng": the device's location fix; null = no fix.</summary>
        public static (double Latitude, double Longitude)? Location
        {
            get
            {
                if (!_locationRead)
                {
                    _location = ParseLocation(Read("DALLANIX_DEVICE_LOCATION"));
                    _locationRead = true;
                }
                return _location;
            }
            set
            {
                _location = value;
                _locationRead = true;
            }
        }

        /// <summary>DALLANIX_DEVICE_PERMISSIONS "LocationWhenInUse=Granted,Camera=Denied": the user's answers.</summary>
        public static Dictionary<Permission, PermissionStatus> Permissions
        {
            get => _permissions ??= ParsePermissions(Read("DALLANIX_DEVICE_PERMISSIONS"));
            set => _permissions = value;
        }

        public static PermissionStatus PermissionAnswer(Permission permission) =>
            Permissions.TryGetValue(permission, out var status) ? status : PermissionStatus.Granted;

        public static string Model { get; set; } = "DallaNix Device";
        public static string OsVersion { get; set; } = "13.0";
        public static string AppVersion { get; set; } = "1.0";
        public static string AppBuild { get; set; } = "1";
        public static double Density { get; set; } = 2.0;

        /// <summary>Setting another value raises Connectivity.ConnectivityChanged, as the phone does.</summary>
        public static NetworkAccess NetworkAccess
        {
            get => _networkAccess;
            set
            {
                if (_networkAccess == value) return;
                _networkAccess = value;
                Connectivity.OnChanged(value);
            }
        }

        /// <summary>The last number the app dialed.</summary>
        public static string LastNumberDialed { get; set; }

        private static string Read(string name)
        {
            var value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrWhiteSpace(value) ? null : value.Trim();
        }

        private static (double, double)? ParseLocation(string text)
        {
            var parts = text?.Split(',');
            if (parts == null || parts.Length != 2
                || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
                || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude))
            {
                return null;
            }
            return (latitude, longitude);
        }

        private static Dictionary<Permission, PermissionStatus> ParsePermissions(string text)
        {
            var answers = new Dictionary<Permission, PermissionStatus>();
            foreach (var pair in (text ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split('=');
                if (parts.Length == 2
                    && Enum.TryParse(parts[0].Trim(), true, out Permission permission)
                    && Enum.TryParse(parts[1].Trim(), true, out PermissionStatus status))
                {
                    answers[permission] = status;
                }
            }
            return answers;
        }
    }
}
