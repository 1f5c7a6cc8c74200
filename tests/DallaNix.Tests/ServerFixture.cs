using System.Reflection;
using System.Text;
using DallaNix.Model.Json;
using DallaNix.Server;
using Grace.DependencyInjection;
using Microsoft.AspNetCore.Builder;
using Xunit;

// The app keeps one container and one BSClient per process, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DallaNix.Tests
{
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
        public const string Name = "The app's services against the server stand-in";
    }

    /// <summary>
    /// Starts the server stand-in once on a free port and boots the app's container once, as the app's
    /// start does (CommonConfigurationModule + a device module, then BSClient.OnAppStart).
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public WebApplication Server { get; }
        public ServerState State { get; }
        int _users;

        public ServerFixture()
        {
            Server = StandInServer.Start("http://127.0.0.1:0");
            State = Server.State();
            Device.DeviceSettings.ServerUrl = Server.Urls.First();
            Device.DeviceSettings.StorageFolder = Path.Combine(Path.GetTempPath(), "dallanix-tests-" + Guid.NewGuid().ToString("N"));
            IocContainer.Initialize(new CommonConfigurationModule(), new TestDeviceModule());
            ResetClient();
            BSClient.Instance.OnAppStart(null);
        }

        /// <summary>A new account on the server: (email, password).</summary>
        public (string Email, string Password) NewAccount()
        {
            var email = $"user{Interlocked.Increment(ref _users)}@example.com";
            lock (State)
            {
                State.CreateAccount(email, "Pat Doe", "6175550123", "secret99");
            }
            return (email, "secret99");
        }

        /// <summary>Logs out whoever is in and logs a new account in through the app's authentication service.</summary>
        public string LogInNewUser()
        {
            if (BSClient.Instance.AuthService.IsAuthenticated)
            {
                BSClient.Instance.AuthService.Logout(new Dictionary<string, string> { { "reason", BSClientConstants.UserInitiatedLogOut } });
            }
            var (email, password) = NewAccount();
            Assert.True(BSClient.Instance.AuthService.Authenticate(email, password).GetAwaiter().GetResult());
            return email;
        }

        public Account Account(string email)
        {
            lock (State)
            {
                return State.FindAccount(email);
            }
        }

        /// <summary>
        /// BSClient keeps the first client of the process and whether the app has started; a collection that
        /// boots its own container starts from a fresh client, as a new process would.
        /// </summary>
        public static void ResetClient()
        {
            typeof(BSClient).GetField("s_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(BSClient).GetField("s_startCalled", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        }

        public void Dispose()
        {
            ResetClient();
            Server.StopAsync().GetAwaiter().GetResult();
        }
    }

    public class TestDeviceModule : IConfigurationModule
    {
        public void Configure(IExportRegistrationBlock registrationBlock)
        {
            registrationBlock.Export<TestDeviceService>().As<IDeviceService>().Lifestyle.Singleton();
        }
    }

    /// <summary>
    /// Test helper: the device the core runs on in these tests (the app's DroidDeviceService needs the
    /// Android host). Requests go through the device's network stand-in to the server; main-thread work
    /// runs at once; a card is tokenised by the device's tokenising stand-in.
    /// </summary>
    public class TestDeviceService : DeviceService
    {
        public override string Version => "1.0 (1)";
        public override string ClientId => "dallanix-android";
        public override string ClientSecret => "dallanix-android-secret";
        public override string ClientAuthorization => Convert.ToBase64String(Encoding.UTF8.GetBytes(ClientId + ":" + ClientSecret));
        public override string GoogleApiKey => "test-google-key";
        public override string OSName => "Android";
        public override bool IsPhone => true;
        protected override string MParticleKey => "key";
        protected override string MParticleSecret => "secret";
        public override HttpClient CreateHttpClient() => new HttpClient(new Device.ServerRedirectHandler());
        public override void BeginInvokeOnMainThread(Action action) => action();
        public override Task<string> TokenizeCreditCard(string cardNumber, string cvc, string month, string year, string zipCode) =>
            Task.FromResult(Device.OutsideServices.TokenizeCard(cardNumber, cvc, month, year, zipCode));
        public override void OnEnterScreen(ScreenName screenName) { }
        public override void OnLeaveScreen(ScreenName screenName) { }
        public override void Identify(string userIdentifier) { }
        protected override void ReportLoginInternal() { }
        protected override void ReportLogoutInternal() { }
        protected override void ReportSearchInternal(string address, string query) { }
        protected override void ReportViewItemInternal(FoodMenuItem item, bool? cartEmpty = null) { }
        protected override void ReportAddToCartInternal(FoodMenuItem item, string restaurant) { }
        protected override void ReportViewCartInternal(string restaurant, List<FoodMenuItem> items, bool paymentAvailable, string dateTime) { }
        protected override void ReportPurchaseInternal(string restaurant, Groupeditem[] items, double amount, string orderId, string type, string coupon, OrderPlacedOccurrence occurrence) { }
        protected override void ReportUnlimitedOfferedInternal(Dictionary<string, string> info) { }
        protected override void ReportUnlimitedOfferAcceptedInternal(bool isTrial) { }
        public override void ReportInitiatePurchase(string restaurant, List<FoodMenuItem> items) { }
        public override void ReportSignUp() { }
        public override void ToggleBugReporting() { }
        public override void ObvirenLog(string logMessage, ulong logLevel) { }
        public override void ToggleBrazeEnvironment() { }
        public override bool TrySetBrazeSubscriptionStatus(bool isSubscribed) => true;
        public override bool IsGeolocationEnabled() => false;
        public override void ForwardEventToBraze(string eventName, Dictionary<string, string> eventData = null) { }
        protected override void OnAppStartInternal(object appObject) { }
        protected override void OnAppShutdownInternal() { }
        protected override void TrackExceptionInternal(Exception exception, Dictionary<string, string> properties) { }
        public override void InvokeGarbageCollection() { }
        public override void MoveToBackground() { }
        public override void ResetBraintree() { }
        public override Task RequestPushPermission() => Task.CompletedTask;
    }
}
