using DallaNix.Model.Json;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>Issue 3: account, catalog, menus, promo codes and maps, through BSService against the server stand-in.</summary>
    [Collection(ServerCollection.Name)]
    public class AccountAndCatalogTests
    {
        readonly ServerFixture _server;

        public AccountAndCatalogTests(ServerFixture server)
        {
            _server = server;
        }

        internal static void Eventually(Func<bool> condition, string what)
        {
            var until = DateTime.UtcNow.AddSeconds(15);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < until, "Timed out waiting for " + what);
                Thread.Sleep(20);
            }
        }

        class LoginView : ILoginView
        {
            public bool Succeeded;
            public string Error;
            public void ShowLoginSuccess() => Succeeded = true;
            public void ShowLoginError(string errorMsg, bool showPopup = true) => Error = errorMsg;
        }

        LoginView LogInThroughTheScreen(string email, string password)
        {
            ServerFixture.LogOut();
            var view = new LoginView();
            var presenter = new LoginPresenter(view);
            presenter.SubscribeToServiceMessages();
            Task.Run(() => presenter.LoginAsync(email, password)).GetAwaiter().GetResult();
            // The presenter shows the answer on the main looper.
            Eventually(() => view.Succeeded || view.Error != null, "the login's answer");
            presenter.UnsubscribeFromServiceMessages();
            GC.KeepAlive(view);
            return view;
        }

        [Fact]
        public void LogInLoadsTheAccountsProfile()
        {
            var (email, password) = _server.NewAccount();

            var view = LogInThroughTheScreen(email.ToUpperInvariant(), password);

            Assert.True(view.Succeeded);
            Assert.True(BSClient.Instance.AuthService.IsAuthenticated);
            Assert.Equal(_server.Account(email).Id, BSClient.Instance.DataService.Id);
            Assert.Equal("Pat Doe", BSClient.Instance.DataService.UserName);
        }

        [Fact]
        public void CreateAccountThenLogIn()
        {
            ServerFixture.LogOut();
            var user = new User { FullName = "Robin Park", PrimaryEmail = "robin.park@example.com", Phone = "617-555-0199", Password = "harbor-lights" };

            Assert.True(BSClient.Instance.AuthService.CreateAccount(user).GetAwaiter().GetResult());

            var account = _server.Account(user.PrimaryEmail);
            Assert.NotEqual(user.Password, account.PasswordHash);
            Assert.True(BSClient.Instance.AuthService.IsAuthenticated);
            Assert.Equal(account.Id, BSClient.Instance.DataService.Id);
            Assert.Equal("6175550199", BSClient.Instance.DataService.Phone);
            Assert.False(BSClient.Instance.AuthService.CreateAccount(user).GetAwaiter().GetResult());
        }

        [Fact]
        public void ResetPasswordIsRecordedForAKnownEmailOnly()
        {
            var (email, _) = _server.NewAccount();

            Assert.Null(BSClient.Instance.AuthService.ResetPassword(email).GetAwaiter().GetResult());
            Assert.Equal("We couldn't find an account with that e-mail address.", BSClient.Instance.AuthService.ResetPassword("nobody@example.com").GetAwaiter().GetResult());

            lock (_server.State)
            {
                Assert.Single(_server.State.ResetRequests, r => r.Email == email);
            }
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
                    _server.State.ClockOffset = TimeSpan.FromHours(2);
                }
                Assert.Equal(System.Net.HttpStatusCode.Unauthorized, BSClient.Instance.BSService.GetAccountAsync().GetAwaiter().GetResult().HttpCode);

                BSClient.Instance.OnAppResume();
                Eventually(() => BSClient.Instance.DataService.AccessToken != firstToken && BSClient.Instance.AuthService.RefreshTokenEvent.WaitOne(0), "the token refresh");

                Assert.True(BSClient.Instance.AuthService.IsAuthenticated);
                Assert.True(BSClient.Instance.BSService.GetAccountAsync().GetAwaiter().GetResult().IsSuccess);
            }
            finally
            {
                lock (_server.State)
                {
                    _server.State.ClockOffset = TimeSpan.Zero;
                }
            }
        }

        /// <summary>Sets where to deliver from an address the geocoder finds, as the address screens do.</summary>
        internal static DeliveryInfo DeliverTo(string address1, string city, string state, string zip)
        {
            var info = new BSAddress { AddressLine1 = address1, AddressLine1ForDelivery = address1, City = city, State = state, ZipCode = zip }.ToDeliveryInfo();
            Assert.True(BSClient.Instance.LocationService.EnsureCoordinatesAreValid(info).GetAwaiter().GetResult());
            Assert.Equal(AppLocationAvailability.DallaNix, BSClient.Instance.CatalogService.TrySetDeliveryInfoCandidate(info).GetAwaiter().GetResult());
            return info;
        }

        class MenuView : IRestaurantMenuView
        {
            public IEnumerable<Menu> Menus;
            public void SetMenuNames(IEnumerable<Menu> menus) => Menus = menus;
            public void SetEstimatedCompletedTimeText(string etaLabelText, string changeLabelText) { }
        }

        internal static RestaurantInfo HarborDiner => new RestaurantInfo
        {
            id = 101, slug = "harbor-diner", name = "Harbor Diner", DoesDelivery = true, DoesPickup = true,
            physicalAddress = new PhysicalAddress { Latitude = 42.3588, Longitude = -71.0707 }
        };

        [Fact]
        public void AnUnknownEmailIsRefusedWithTheServersMessage()
        {
            var view = LogInThroughTheScreen("nobody@example.com", "secret99");

            Assert.False(view.Succeeded);
            Assert.Equal("Invalid username and password combination.", view.Error);
            Assert.False(BSClient.Instance.AuthService.IsAuthenticated);
        }

        [Fact]
        public void SearchKeepsOnlyRestaurantsWhoseDeliveryRadiusReachesThePoint()
        {
            var commonwealth = new Xamarin.Essentials.Location(42.3489, -71.0950);
            var filters = new SelectedFilters { SortOrder = SortOrder.Distance };

            var found = BSClient.Instance.BSService.SearchRestaurants("400 Commonwealth Avenue", commonwealth, null, filters, 0, 10).GetAwaiter().GetResult();

            // Nonna's Pizza delivers 3 km around it and is 3.8 km away; Taqueria Sol is in another town.
            Assert.Equal(new[] { "Green Bowl", "Sakura Sushi", "Harbor Diner" }, found.results.Select(r => r.location.name));
            Assert.All(found.results, r => Assert.InRange(r.distance, 0, 2.5));
        }

        [Fact]
        public void OpenAMenu()
        {
            DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            var view = new MenuView();
            var presenter = new RestaurantMenuPresenter(HarborDiner, RestaurantMenuPresenter.NavigationSource.Other);
            presenter.RegisterOwner(view);

            presenter.GetCurrentRestaurantMenuIfNecessary();
            Eventually(() => view.Menus != null, "the menu");

            Assert.Equal("All Day", view.Menus.Single().menu.name);
            Assert.True(presenter.IsRestaurantMenuOpen(0));
            var items = presenter.GetMenuSectionsAndItems(0).OfType<FoodMenuItem>().ToList();
            Assert.Equal(new[] { "Pancakes", "Classic Burger", "Fries", "Milkshake", "Draft Beer" }, items.Select(i => i.name));
            Assert.Equal("Open 24 hours", presenter.GetRestaurantAvailabilities().First().HoursDisplay);
            presenter.UnsubscribeFromServiceMessages();
        }

        [Fact]
        public void LookUpAPromoAndItsArea()
        {
            var boston = new Xamarin.Essentials.Location(42.3570, -71.0510);
            var cambridge = new Xamarin.Essentials.Location(42.3745, -71.1205);

            var sushi = BSClient.Instance.BSService.GetPromo("sushinight", boston).GetAwaiter().GetResult();
            var elsewhere = BSClient.Instance.BSService.GetPromo("SAVE10PCT", cambridge).GetAwaiter().GetResult();

            Assert.True(sushi.IsSuccess);
            Assert.Null(sushi.errors);
            Assert.Equal(("SUSHINIGHT", "location"), (sushi.promo.code, sushi.promo.type));
            Assert.False(elsewhere.IsSuccess);
            Assert.True(elsewhere.errors.ContainsKey("zone"));
        }
    }
}
