// Stand-in for the smaller parts of Mono.Android and Play services that DallaNix.Droid names: Android (Manifest),
// Android.Net.Uri, Android.Provider, Android.Gms (location settings, maps LatLng) and Android.Webkit (a web view
// that records what it is told to load and run).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string Camera = "android.permission.CAMERA";
        }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object, IParcelable
    {
        private readonly string _text;

        private Uri(string text)
        {
            _text = text;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

        public string Scheme
        {
            get
            {
                var colon = _text.IndexOf(':');
                // Android's Uri returns the scheme as it was written and lowercases it only
                // through NormalizeScheme, but this stub always lowercases it.
                return colon > 0 ? _text.Substring(0, colon).ToLowerInvariant() : null;
            }
        }

        public string Host => System.Uri.TryCreate(_text, UriKind.Absolute, out var uri) ? uri.Host : null;

        public string Path => System.Uri.TryCreate(_text, UriKind.Absolute, out var uri) ? uri.AbsolutePath : null;

        public override string ToString() => _text;
    }
}

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";
    }

    public static class Settings
    {
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
    }
}

namespace Android.Gms.Maps.Model
{
    public class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }
}

namespace Android.Gms.Common.Apis
{
    public class Api : Java.Lang.Object
    {
    }

    public static class CommonStatusCodes
    {
        public const int Success = 0;
        public const int ResolutionRequired = 6;
    }

    public class Statuses : Java.Lang.Object
    {
        public Statuses(int statusCode)
        {
            StatusCode = statusCode;
        }

        public int StatusCode { get; }

        /// <summary>Shows the system's resolution dialog: here, the settings screen as an outside intent.</summary>
        public void StartResolutionForResult(Android.App.Activity activity, int requestCode) =>
            activity.StartActivityForResult(new Intent(Android.Provider.Settings.ActionLocationSourceSettings), requestCode);
    }

    public interface IResult
    {
        Statuses Status { get; }
    }

    public interface IPendingResult
    {
        Task<IResult> AsTask();
    }

    public static class PendingResultExtensions
    {
        public static TaskAwaiter<IResult> GetAwaiter(this IPendingResult pendingResult) => pendingResult.AsTask().GetAwaiter();
    }

    public class GoogleApiClient : Java.Lang.Object
    {
        public bool IsConnected { get; private set; }

        /// <summary>
        /// The stub connects at once. In Play services Connect works in the background, and
        /// IsConnected stays false until the connection callback.
        /// </summary>
        public void Connect() => IsConnected = true;

        public class Builder : Java.Lang.Object
        {
            public Builder(Context context)
            {
            }

            public Builder AddApi(Api api) => this;

            public GoogleApiClient Build() => new GoogleApiClient();
        }
    }
}

namespace Android.Gms.Location
{
    using Android.Gms.Common.Apis;

    public class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;

        public static LocationRequest Create() => new LocationRequest();

        /// <summary>
        /// The stub ignores the priority and both intervals, which Play services keeps on the
        /// request.
        /// </summary>
        public LocationRequest SetPriority(int priority) => this;

        public LocationRequest SetInterval(long millis) => this;

        public LocationRequest SetFastestInterval(long millis) => this;
    }

    public class LocationSettingsRequest : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            public Builder AddLocationRequest(LocationRequest request) => this;

            public Builder SetAlwaysShow(bool show) => this;

            public LocationSettingsRequest Build() => new LocationSettingsRequest();
        }
    }

    public static class LocationSettingsStatusCodes
    {
        public const int ResolutionRequired = 6;
    }

    public interface ISettingsApi
    {
        IPendingResult CheckLocationSettings(GoogleApiClient client, LocationSettingsRequest request);
    }

    public static class LocationServices
    {
        public static Api API { get; } = new Api();

        public static ISettingsApi SettingsApi { get; } = new DeviceSettingsApi();

        /// <summary>Location is on when the device has a location fix (DALLANIX_DEVICE_LOCATION).</summary>
        private sealed class DeviceSettingsApi : ISettingsApi
        {
            public IPendingResult CheckLocationSettings(GoogleApiClient client, LocationSettingsRequest request) =>
                new Pending(new Statuses(Device.DeviceSettings.Location != null ? CommonStatusCodes.Success : LocationSettingsStatusCodes.ResolutionRequired));
        }

        private sealed class Pending : IPendingResult, IResult
        {
            public Pending(Statuses status)
            {
                Status = status;
            }

            public Statuses Status { get; }

            public Task<IResult> AsTask() => Task.FromResult<IResult>(this);
        }
    }
}

namespace Android.Webkit
{
    [AttributeUsage(AttributeTargets.Method)]
    public class JavascriptInterfaceAttribute : Attribute
    {
    }

    public enum MixedContentHandling
    {
        CompatibilityMode = 2
    }

    public enum ClientError
    {
    }

    public interface IValueCallback
    {
        void OnReceiveValue(Java.Lang.Object value);
    }

    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
        public bool AllowFileAccess { get; set; }
        public MixedContentHandling MixedContentMode { get; set; }
    }

    public class ConsoleMessage : Java.Lang.Object
    {
        private readonly string _message;
        private readonly MessageLevel _level;

        public ConsoleMessage(string message, MessageLevel level)
        {
            _message = message;
            _level = level;
        }

        public string Message() => _message;

        public MessageLevel InvokeMessageLevel() => _level;

        public enum MessageLevel
        {
            Error = 3
        }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;

        public virtual void OnReceivedError(WebView view, [Android.Runtime.GeneratedEnum] ClientError errorCode, string description, string failingUrl)
        {
        }
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public virtual bool OnShowFileChooser(WebView webView, IValueCallback filePathCallback, FileChooserParams fileChooserParams) => false;

        public virtual bool OnConsoleMessage(ConsoleMessage consoleMessage) => false;

        public abstract class FileChooserParams : Java.Lang.Object
        {
        }
    }

    /// <summary>Records the page it is told to load, the scripts it is told to run and its bridges.</summary>
    public class WebView : ViewGroup
    {
        private readonly Dictionary<string, Java.Lang.Object> _interfaces = new Dictionary<string, Java.Lang.Object>();

        public WebView(Context context) : base(context)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();

        public string Url { get; private set; }

        public List<string> EvaluatedScripts { get; } = new List<string>();

        public WebChromeClient WebChromeClient { get; private set; }

        public WebViewClient WebViewClient { get; private set; }

        public void SetWebChromeClient(WebChromeClient client) => WebChromeClient = client;

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client;

        public void AddJavascriptInterface(Java.Lang.Object obj, string name) => _interfaces[name] = obj;

        public void RemoveJavascriptInterface(string name) => _interfaces.Remove(name);

        /// <summary>
        /// The stub clears nothing, while an Android WebView empties its resource cache.
        /// </summary>
        public void ClearCache(bool includeDiskFiles)
        {
        }

        public void LoadUrl(string url)
        {
            if (WebViewClient == null || !WebViewClient.ShouldOverrideUrlLoading(this, url))
            {
                Url = url;
            }
        }

        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
            EvaluatedScripts.Add(script);
            // The stub only records the script and never runs it, and the callback always gets
            // null. An Android WebView runs the script and passes its result to the callback as a
            // JSON string.
            resultCallback?.OnReceiveValue(null);
        }
    }
}
