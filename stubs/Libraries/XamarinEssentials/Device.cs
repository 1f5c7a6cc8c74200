// Stand-in for the Xamarin.Essentials device members DallaNix calls (the served package throws off a phone): device
// and app facts, display, connectivity, the map/dialer/SMS launchers and the exception types, fed by
// Device.DeviceSettings. The launchers record the last request on the device (DeviceSettings.Last*).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Device;

namespace Xamarin.Essentials
{
    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        private readonly string _name;

        private DevicePlatform(string name)
        {
            _name = name;
        }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");
        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");

        public bool Equals(DevicePlatform other) => _name == other._name;
        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);
        public override int GetHashCode() => _name?.GetHashCode() ?? 0;
        public override string ToString() => _name ?? "Unknown";

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);
        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }

    public static class DeviceInfo
    {
        /// <summary>
        /// Always Android here, whatever machine runs the code; Xamarin.Essentials reports the
        /// platform it is running on.
        /// </summary>
        public static DevicePlatform Platform => DevicePlatform.Android;
        public static string Model => DeviceSettings.Model;
        public static string VersionString => DeviceSettings.OsVersion;
        public static Version Version =>
            Version.TryParse(DeviceSettings.OsVersion.Contains('.') ? DeviceSettings.OsVersion : DeviceSettings.OsVersion + ".0", out var version) ? version : new Version(0, 0);
    }

    public static class AppInfo
    {
        public static string VersionString => DeviceSettings.AppVersion;
        public static string BuildString => DeviceSettings.AppBuild;
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double density)
        {
            Density = density;
        }

        public double Density { get; }
    }

    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(DeviceSettings.Density);
    }

    public enum NetworkAccess
    {
        None,
        Internet
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access)
        {
            NetworkAccess = access;
        }

        public NetworkAccess NetworkAccess { get; }
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => DeviceSettings.NetworkAccess;

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        internal static void OnChanged(NetworkAccess access) => ConnectivityChanged?.Invoke(null, new ConnectivityChangedEventArgs(access));
    }

    public enum NavigationMode
    {
        Driving = 1
    }

    public class MapLaunchOptions
    {
        public NavigationMode NavigationMode { get; set; }
    }

    public static class Map
    {
        /// <summary>
        /// Completes at once without opening anything, where Xamarin.Essentials opens the device's
        /// maps app at the location.
        /// </summary>
        public static Task OpenAsync(Location location, MapLaunchOptions options) => Task.CompletedTask;
    }

    public static class PhoneDialer
    {
        public static void Open(string number)
        {
            DeviceSettings.LastNumberDialed = number;
        }
    }

    public class SmsMessage
    {
        public List<string> Recipients { get; set; } = new List<string>();
    }

    public static class Sms
    {
        /// <summary>
        /// Completes at once without composing anything, where Xamarin.Essentials opens the
        /// messaging app with the recipients filled in.
        /// </summary>
        public static Task ComposeAsync(SmsMessage message) => Task.CompletedTask;
    }

    public class FeatureNotSupportedException : Exception
    {
    }

    public class FeatureNotEnabledException : Exception
    {
    }

    public class PermissionException : UnauthorizedAccessException
    {
    }
}
