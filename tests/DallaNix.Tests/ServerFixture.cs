using System.Reflection;
using Android.App;
using Android.OS;
using DallaNix.Droid;
using DallaNix.Model.Json;
using DallaNix.Server;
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
    /// Starts the server stand-in on a free port and boots the app on the device as a phone starts it:
    /// the main looper runs, MainApplication builds the container (CommonConfigurationModule and
    /// AndroidConfigurationModule) and starts the core, then the launcher activity opens.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public WebApplication Server { get; }
        public ServerState State { get; }
        public Device.DeviceHost Device { get; } = global::Device.DeviceHost.Current;
        int _users;

        public ServerFixture()
        {
            Server = StandInServer.Start("http://127.0.0.1:0");
            State = Server.State();
            global::Device.DeviceSettings.ServerUrl = Server.Urls.First();
            global::Device.DeviceSettings.StorageFolder = Path.Combine(Path.GetTempPath(), "dallanix-tests-" + Guid.NewGuid().ToString("N"));
            ResetClient();
            // The device creates the Application once a process; a later collection starts it again, as a new process would.
            if (Device.App != null)
            {
                Looper.MainLooper.Send(((Application)Application.Context).OnCreate);
            }
            Device.Boot(typeof(MainApplication).Assembly);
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
            LogOut();
            var (email, password) = NewAccount();
            Assert.True(BSClient.Instance.AuthService.Authenticate(email, password).GetAwaiter().GetResult());
            return email;
        }

        /// <summary>
        /// A new customer with a card on file orders fries and a milkshake from Harbor Diner to Harbor Street, placed from
        /// the cart screen: the order as the orders list has it.
        /// </summary>
        public async Task<Order> PlaceAnOrder()
        {
            CartJobsTests.NewCustomerWithACard(this);
            await CartJobsTests.FillCart(("Fries", 2), ("Milkshake", 1));
            var placed = await CartJobsTests.PlaceOrderFromTheCart();
            var view = ViewRecorder.For<IOrdersView>();
            new OrdersPresenter(view).LoadUpcomingOrders();
            var upcoming = (PagedResult<Order>)(await ViewRecorder.Of(view).WaitFor("UpcomingOrdersReceived"))[0];
            return upcoming.Results.Single(o => o.Id == placed.Id);
        }

        /// <summary>Sets the server's clock back to the real time after a test moved it.</summary>
        public void ResetClock()
        {
            lock (State)
            {
                State.ClockOffset = TimeSpan.Zero;
            }
        }

        /// <summary>Logs out whoever is in, as the profile screen does.</summary>
        public static void LogOut()
        {
            if (BSClient.Instance.AuthService.IsAuthenticated)
            {
                BSClient.Instance.AuthService.Logout(new Dictionary<string, string> { { "reason", BSClientConstants.UserInitiatedLogOut } });
            }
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
            Device.Quit();
            Device.WaitIdle();
            ResetClient();
            Server.StopAsync().GetAwaiter().GetResult();
        }
    }
}
