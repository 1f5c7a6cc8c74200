/*
 * These tests drive the shared client, BSClient.Instance, against the server fixture of the xUnit
 * collection, then check the result both in the client and in the server's State. Because that
 * client and server live across tests, each test first sets what it depends on, such as logging
 * out, logging in a new user or picking a delivery address. A test that shifts the server clock
 * undoes it in a finally block. Eventually, DeliverTo and HarborDiner are internal so the other
 * test classes can reuse them.
 */
using DallaNix.Model.Json;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>Account, catalog, menus, promo codes and maps, through BSService against the server stand-in.</summary>
    [Collection(ServerCollection.Name)]
    public class AccountAndCatalogTests
    {
        readonly ServerFixture _server;

        public AccountAndCatalogTests(ServerFixture server)
        {
            _server = server;
        }

        /// <summary>
        /// Polls the condition every 20 ms and fails with "Timed out waiting for " plus what once
        /// 15 seconds have passed. The condition is checked before any sleep, so one that already
        /// holds returns at once.
        /// </summary>
        internal static void Eventually(Func<bool> condition, string what)
        {
            var until = DateTime.UtcNow.AddSeconds(15);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < until, "Timed out waiting for " + what);
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void CreateAccountThenLogIn()
        {
            // The client is shared across the collection, so a session left by an earlier test
            // must be ended before an account is created.
            ServerFixture.LogOut();
            var user = new User { FullName = "Robin Park", PrimaryEmail = "robin.park@example.com", Phone = "617-555-0199", Password = "harbor-lights" };

            Assert.True(BSClient.Instance.AuthService.CreateAccount(user).GetAwaiter().GetResult());

            var account = _server.Account(user.PrimaryEmail);
            // The server must keep something other than the plain password it was given.
            Assert.NotEqual(user.Password, account.PasswordHash);
            Assert.True(BSClient.Instance.AuthService.IsAuthenticated);
            Assert.Equal(account.Id, BSClient.Instance.DataService.Id);
            // The phone comes back as digits only: "617-555-0199" becomes "6175550199".
            Assert.Equal("6175550199", BSClient.Instance.DataService.Phone);
            // Creating the same user, with the same email, a second time must report failure.
            Assert.False(BSClient.Instance.AuthService.CreateAccount(user).GetAwaiter().GetResult());
        }

        [Fact]
        public void TokenIsRefreshedAfterItExpires()
        {
            _server.LogInNewUser();
            var firstToken = BSClient.Instance.DataService.AccessToken;
            try
            {
                lock (_server.State)
                {
                    // Moves the server's Now two hours ahead, past the one-hour default access
                    // token life in Seed, while the refresh token (30 days by default) stays
                    // valid. The change is made under the lock on State, the object the handlers
                    // lock.
                    _server.State.ClockOffset = TimeSpan.FromHours(2);
                }
                Assert.Equal(System.Net.HttpStatusCode.Unauthorized, BSClient.Instance.BSService.GetAccountAsync().GetAwaiter().GetResult().HttpCode);

                // The refresh runs in the background after resume, so the test polls for both a
                // new access token and a signalled RefreshTokenEvent. WaitOne(0) only checks the
                // event and does not block.
                BSClient.Instance.OnAppResume();
                Eventually(() => BSClient.Instance.DataService.AccessToken != firstToken && BSClient.Instance.AuthService.RefreshTokenEvent.WaitOne(0), "the token refresh");

                Assert.True(BSClient.Instance.AuthService.IsAuthenticated);
                Assert.True(BSClient.Instance.BSService.GetAccountAsync().GetAwaiter().GetResult().IsSuccess);
            }
            finally
            {
                // Reset in finally so that later tests in the shared fixture never run on the
                // shifted clock, even when an assertion above fails.
                _server.ResetClock();
            }
        }

        /// <summary>Sets where to deliver from an address the geocoder finds, as the address screens do.</summary>
        internal static DeliveryInfo DeliverTo(string address1, string city, string state, string zip)
        {
            // The same street line serves as both the address line and the delivery line. Either
            // assertion below failing ends the calling test there.
            var info = new BSAddress { AddressLine1 = address1, AddressLine1ForDelivery = address1, City = city, State = state, ZipCode = zip }.ToDeliveryInfo();
            Assert.True(BSClient.Instance.LocationService.EnsureCoordinatesAreValid(info).GetAwaiter().GetResult());
            Assert.Equal(AppLocationAvailability.DallaNix, BSClient.Instance.CatalogService.TrySetDeliveryInfoCandidate(info).GetAwaiter().GetResult());
            return info;
        }

        /// <summary>
        /// A new, hand-built RestaurantInfo on each read, carrying only an id, the names, the
        /// delivery and pickup flags and the coordinates.
        /// </summary>
        internal static RestaurantInfo HarborDiner => new RestaurantInfo
        {
            id = 101, slug = "harbor-diner", name = "Harbor Diner", DoesDelivery = true, DoesPickup = true,
            physicalAddress = new PhysicalAddress { Latitude = 42.3588, Longitude = -71.0707 }
        };

        /// <summary>
        /// Reads the fake device's "popup_message" view; the cast throws if that view is not a
        /// TextView.
        /// </summary>
        string PopupMessage() => ((Android.Widget.TextView)_server.Device.Find("popup_message")).Text;

        [Fact]
        public void APromoLinkTakesItsCodeOnlyInItsArea()
        {
            // SUSHINIGHT is Sakura Sushi's code in Boston; SAVE10PCT is Boston's alone.
            DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            // The link's code is lowercase, yet the cart is expected to hold "SUSHINIGHT".
            _server.Device.OpenLink("dallanix://promo/sushinight");

            Assert.Equal("Promo code will be applied automatically at checkout.", PopupMessage());
            Assert.Equal("SUSHINIGHT", BSClient.Instance.CartService.PromoCode);
            // Closes the popup before the next link opens a new one.
            _server.Device.Back();

            DeliverTo("50 Church Street", "Cambridge", "MA", "02138");
            _server.Device.OpenLink("dallanix://promo/SAVE10PCT");

            Assert.Equal("This promotion is not valid in your delivery area.", PopupMessage());
            // A promo refused for the area leaves the code taken earlier in the cart.
            Assert.Equal("SUSHINIGHT", BSClient.Instance.CartService.PromoCode);
            _server.Device.Back();
        }
    }
}
