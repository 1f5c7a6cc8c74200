/*
 * Implements the device service for Android. Identity strings and keys come from environment
 * variables with built-in fallbacks. Screen, login, cart, purchase and offer reports become named
 * events with string properties sent through OutsideServices, and exceptions go to its crash
 * reporter. Main-thread work is posted to the main looper, HTTP clients are built on
 * ServerRedirectHandler, and card tokenization runs on a thread-pool task after the payment key is
 * ensured.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

using Android.App;
using Android.OS;
using DallaNix.Model.Json;
using Device;

namespace DallaNix.Droid
{
    /// <summary>
    /// The Android side of the device service: UI work goes to the main looper, requests go through the
    /// device's network, and analytics, crash reports, push and card tokens go to their SDKs. The client
    /// credentials and keys are the app's settings (DALLANIX_CLIENT_ID, DALLANIX_CLIENT_SECRET,
    /// DALLANIX_GOOGLE_API_KEY, DALLANIX_MPARTICLE_KEY, DALLANIX_MPARTICLE_SECRET).
    /// </summary>
    public class DroidDeviceService : DeviceService
    {
        /// <summary>
        /// Flipped by ToggleBugReporting; starts off.
        /// </summary>
        private bool _bugReportingEnabled;
        /// <summary>
        /// Flipped by its toggle method; starts true.
        /// </summary>
        private bool _brazeProduction = true;

        /// <summary>
        /// Version and build joined, e.g. version 4.2 and build 310 give "4.2 (310)".
        /// </summary>
        public override string Version => DeviceSettings.AppVersion + " (" + DeviceSettings.AppBuild + ")";

        /// <summary>
        /// Each setting property reads the environment on every access, so the fallback applies
        /// whenever the variable is unset or blank, and ClientAuthorization follows any change.
        /// </summary>
        public override string ClientId => Setting("DALLANIX_CLIENT_ID", "dallanix-android");

        public override string ClientSecret => Setting("DALLANIX_CLIENT_SECRET", "dallanix-android-secret");

        /// <summary>
        /// The Basic credentials the token endpoint takes: base64 of "id:secret".
        /// </summary>
        public override string ClientAuthorization => Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientId + ":" + ClientSecret));

        public override string GoogleApiKey => Setting("DALLANIX_GOOGLE_API_KEY", BSClientConstants.AndroidGoogleApiKey);

        public override string OSName => "Android";

        public override bool IsPhone => true;

        protected override string MParticleKey => Setting("DALLANIX_MPARTICLE_KEY", "dallanix-android-key");

        protected override string MParticleSecret => Setting("DALLANIX_MPARTICLE_SECRET", "dallanix-android-secret");

        public override void OnEnterScreen(ScreenName screenName)
        {
            // The screen property carries the enum member's name.
            OutsideServices.Track("Screen Entered", new Dictionary<string, string> { { "screen", screenName.ToString() } });
        }

        public override void OnLeaveScreen(ScreenName screenName)
        {
            OutsideServices.Track("Screen Left", new Dictionary<string, string> { { "screen", screenName.ToString() } });
        }

        public override void Identify(string userIdentifier)
        {
            OutsideServices.Identify(IdentifyCore(userIdentifier));
        }

        protected override void ReportLoginInternal()
        {
            OutsideServices.Track("Login");
        }

        protected override void ReportLogoutInternal()
        {
            OutsideServices.Track("Logout");
        }

        protected override void ReportSearchInternal(string address, string query)
        {
            OutsideServices.Track("Search", new Dictionary<string, string> { { "address", address }, { "query", query } });
        }

        protected override void ReportViewItemInternal(FoodMenuItem item, bool? cartEmpty = null)
        {
            // cartEmpty is null when the caller passes none, so that property's value may be null.
            OutsideServices.Track("View Item", new Dictionary<string, string> { { "item", item.name }, { "cartEmpty", cartEmpty?.ToString() } });
        }

        protected override void ReportAddToCartInternal(FoodMenuItem item, string restaurant)
        {
            OutsideServices.Track("Add To Cart", new Dictionary<string, string> { { "item", item.name }, { "restaurant", restaurant } });
        }

        protected override void ReportViewCartInternal(string restaurant, List<FoodMenuItem> items, bool paymentAvailable, string dateTime)
        {
            OutsideServices.Track("View Cart", new Dictionary<string, string> { { "restaurant", restaurant }, { "items", items.Count.ToString() },
                { "paymentAvailable", paymentAvailable.ToString() }, { "dateTime", dateTime } });
        }

        protected override void ReportPurchaseInternal(string restaurant, Groupeditem[] items, double amount, string orderId, string type, string coupon, OrderPlacedOccurrence occurrence)
        {
            // The amount is written with two decimals, e.g. 12.5 becomes "12.50"; the decimal
            // separator follows the current culture.
            OutsideServices.Track("Purchase", new Dictionary<string, string> { { "restaurant", restaurant }, { "amount", amount.ToString("F2") },
                { "orderId", orderId }, { "type", type }, { "coupon", coupon }, { "occurrence", occurrence.ToString() } });
        }

        protected override void ReportUnlimitedOfferedInternal(Dictionary<string, string> info)
        {
            OutsideServices.Track("Unlimited Offered", info);
        }

        protected override void ReportUnlimitedOfferAcceptedInternal(bool isTrial)
        {
            OutsideServices.Track("Unlimited Offer Accepted", new Dictionary<string, string> { { "isTrial", isTrial.ToString() } });
        }

        public override void ReportInitiatePurchase(string restaurant, List<FoodMenuItem> items)
        {
            OutsideServices.Track("Initiate Purchase", new Dictionary<string, string> { { "restaurant", restaurant },
                { "items", items.Count.ToString() } });
        }

        public override void ReportSignUp()
        {
            OutsideServices.Track("Sign Up");
        }

        public override void ToggleBugReporting()
        {
            _bugReportingEnabled = !_bugReportingEnabled;
        }

        public override void ObvirenLog(string logMessage, ulong logLevel)
        {
            // Only messages that pass the base class's filter reach the logger.
            if (ObvirenLogFilter(logMessage))
            {
                Com.Obviren.Library.Obviren.Log(logMessage);
            }
        }

        public override void ToggleBrazeEnvironment()
        {
            _brazeProduction = !_brazeProduction;
        }

        public override bool TrySetBrazeSubscriptionStatus(bool isSubscribed)
        {
            OutsideServices.Track("Braze Subscription", new Dictionary<string, string> { { "subscribed", isSubscribed.ToString() } });
            // Tracks the requested status and reports success in every case.
            return true;
        }

        /// <summary>
        /// Location services are on when the device has a location fix.
        /// </summary>
        public override bool IsGeolocationEnabled()
        {
            return DeviceSettings.Location != null;
        }

        public override void ForwardEventToBraze(string eventName, Dictionary<string, string> eventData = null)
        {
            // The event name is prefixed, e.g. "Signup" is tracked as "Braze Signup"; the event
            // data may be null.
            OutsideServices.Track("Braze " + eventName, eventData);
        }

        protected override void OnAppStartInternal(object appObject)
        {
            // Only the app object's type name is recorded, or a null property when no object is
            // given.
            OutsideServices.Track("App Start", new Dictionary<string, string> { { "app", appObject?.GetType().Name } });
        }

        protected override void OnAppShutdownInternal()
        {
            OutsideServices.Track("App Shutdown");
        }

        protected override void TrackExceptionInternal(Exception exception, Dictionary<string, string> properties)
        {
            OutsideServices.ReportCrash(exception, properties);
        }

        public override void InvokeGarbageCollection()
        {
            GC.Collect();
        }

        public override void BeginInvokeOnMainThread(Action action)
        {
            // Posts without waiting, so the action runs later on the UI thread even when called
            // from it.
            Looper.MainLooper.Post(action);
        }

        /// <summary>
        /// Leaves the app as the home button does: the activities stay, the app is told it sleeps.
        /// </summary>
        public override void MoveToBackground()
        {
            BSClient.Instance.OnAppSleep();
        }

        public override HttpClient CreateHttpClient()
        {
            return new HttpClient(new ServerRedirectHandler());
        }

        public override Task<string> TokenizeCreditCard(string cardNumber, string cvc, string month, string year, string zipCode)
        {
            // The key is ensured on the calling thread before the tokenizing call moves to the
            // thread pool.
            EnsureBraintreeKey();
            return Task.Run(() => OutsideServices.TokenizeCard(cardNumber, cvc, month, year, zipCode));
        }

        public override void ResetBraintree()
        {
            _braintreeKey = null;
        }

        public override Task RequestPushPermission()
        {
            OutsideServices.RequestPushPermission();
            // The request is made synchronously and an already-completed task is returned.
            return Task.CompletedTask;
        }

        private static string Setting(string name, string defaultValue)
        {
            var value = System.Environment.GetEnvironmentVariable(name);
            // Unset, empty or whitespace-only values fall back to the default; others are trimmed,
            // e.g. " abc " gives "abc".
            return string.IsNullOrWhiteSpace(value) ? defaultValue : value.Trim();
        }
    }
}
