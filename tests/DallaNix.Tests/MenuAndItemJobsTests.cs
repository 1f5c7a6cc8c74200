using DallaNix.Model.Json;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>
    /// Jobs of a restaurant's menu: its hours, customizing an item and adding it to the cart, and
    /// reporting an issue with an item; run through their presenters against the server stand-in.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class MenuAndItemJobsTests
    {
        /// <summary>
        /// Shared by every class in the server collection, so state changed here carries into other
        /// tests unless a test restores it.
        /// </summary>
        private readonly ServerFixture _server;

        public MenuAndItemJobsTests(ServerFixture server)
        {
            _server = server;
        }

        /// <summary>
        /// Builds a new instance on each read, so one test's changes to it never reach another.
        /// </summary>
        internal static RestaurantInfo SakuraSushi => new RestaurantInfo
        {
            id = 102, slug = "sakura-sushi", name = "Sakura Sushi", DoesDelivery = true, DoesPickup = true,
            physicalAddress = new PhysicalAddress { Latitude = 42.3505, Longitude = -71.0760 }
        };

        /// <summary>
        /// Sets the server's clock to this local time on a Tuesday of last week and opens Sakura Sushi's menu for an
        /// order as soon as possible; the app checks the hours at the ready time the server estimates from its clock.
        /// </summary>
        async Task<(RestaurantMenuPresenter Presenter, IEnumerable<Menu> Menus, object[] ReadyTime)> OpenSakurasMenuAt(TimeSpan localTime)
        {
            lock (_server.State)
            {
                // The zone's offset comes in seconds, and the dates below are taken in that zone,
                // not the machine's.
                var offset = TimeSpan.FromSeconds(_server.State.Zone(1).TimezoneOffset);
                var today = DateTimeOffset.UtcNow.ToOffset(offset).Date;
                // Steps back 7 days plus the distance to the last Tuesday, so it always lands 7 to
                // 13 days ago: on a Thursday (4) it is -7 - (4 - 2 + 7) % 7 = -9 days, on a
                // Tuesday -7, and on a Monday -13.
                var tuesday = today.AddDays(-7 - ((int)today.DayOfWeek - (int)DayOfWeek.Tuesday + 7) % 7);
                // Stores the gap between the wanted local moment and real now, so that now plus
                // this offset is that Tuesday at localTime.
                _server.State.ClockOffset = new DateTimeOffset(tuesday + localTime, offset) - DateTimeOffset.UtcNow;
            }
            await BSClient.Instance.CatalogService.SetRestaurant(SakuraSushi);
            await BSClient.Instance.CatalogService.SetExpectedDateTimeToAsap();
            var view = ViewRecorder.For<IRestaurantMenuView>();
            var presenter = new RestaurantMenuPresenter(SakuraSushi, RestaurantMenuPresenter.NavigationSource.Other);
            presenter.RegisterOwner(view);

            presenter.GetCurrentRestaurantMenuIfNecessary();
            // The first argument of SetMenuNames is the menus; the two waits return in the order
            // the view receives the calls.
            var menus = (IEnumerable<Menu>)(await ViewRecorder.Of(view).WaitFor("SetMenuNames"))[0];
            // Keeps all arguments of the call: a single text when open, and a label plus a button
            // text when closed.
            var readyTime = await ViewRecorder.Of(view).WaitFor("SetEstimatedCompletedTimeText");
            // Detaches the presenter so service messages sent later, in other tests, no longer
            // reach it.
            presenter.UnsubscribeFromServiceMessages();
            return (presenter, menus, readyTime);
        }

        [Fact]
        public async Task MenuWithItsWeeklyHoursAndReadyTime()
        {
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            try
            {
                // Noon on a Tuesday, within that day's hours of 11:30 am to 10:00 pm.
                var (presenter, menus, readyTime) = await OpenSakurasMenuAt(new TimeSpan(12, 0, 0));

                Assert.Equal(new[] { "Dinner" }, menus.Select(m => m.menu.name));
                Assert.Equal(102, new LocationAndHoursPresenter().GetRestaurant().id);
                // Closed on Mondays, open later on Fridays and Saturdays; Sunday comes last.
                var week = LocationAndHoursPresenter.GetAvailabilities(presenter.GetMenus().menus);
                // Each row pairs the day range with its single availability's text, or null when
                // there is none. The replace turns narrow no-break spaces, which some culture data
                // put before am/pm, into plain spaces so the strings compare.
                Assert.Equal(new[]
                {
                    ("Monday", null),
                    ("Tuesday - Thursday", "11:30 am - 10:00 pm"),
                    ("Friday - Saturday", "11:30 am - 11:00 pm"),
                    ("Sunday", "11:30 am - 10:00 pm"),
                }, week.Select(d => (d.DaysOfWeek, d.MenuAvailabilities?.Single().HoursDisplay.Replace('\u202f', ' '))));
                Assert.True(presenter.IsRestaurantMenuOpen(0));
                // While open, the ready-time text is ASAP with a whole number of minutes.
                Assert.Matches(@"^ASAP \(\d+ min\)$", (string)readyTime[0]);

                // Ordered five minutes before it closes at 10 pm, the food would be ready after closing.
                (presenter, _, readyTime) = await OpenSakurasMenuAt(new TimeSpan(21, 55, 0));

                Assert.False(presenter.IsRestaurantMenuOpen(0));
                // When closed, the view gets two texts instead of one.
                Assert.Equal(new object[] { "CLOSED -", "Change Delivery Time" }, readyTime);
            }
            finally
            {
                // Restores the real clock and the ASAP time even when an assertion fails, because
                // the fixture is shared.
                _server.ResetClock();
                await BSClient.Instance.CatalogService.SetExpectedDateTimeToAsap();
            }
        }

        [Fact]
        public async Task CustomizeAnItemAndAddItToTheCart()
        {
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            // Starts from an empty cart, so the single cart line asserted below is this burger.
            BSClient.Instance.CartService.Reset();
            var menuView = ViewRecorder.For<IRestaurantMenuView>();
            var menu = new RestaurantMenuPresenter(AccountAndCatalogTests.HarborDiner, RestaurantMenuPresenter.NavigationSource.Other);
            menu.RegisterOwner(menuView);
            menu.GetCurrentRestaurantMenuIfNecessary();
            await ViewRecorder.Of(menuView).WaitFor("SetMenuNames");
            // Finds the burger among the first menu section's items; Single throws if the name is
            // missing or repeated.
            var burger = menu.GetMenuSectionsAndItems(0).OfType<FoodMenuItem>().Single(i => i.name == "Classic Burger");

            // The item page works on a copy of the menu's item.
            FoodMenuItem item = null;
            // The view answers the FoodMenuItem getter with whatever item holds when asked. It is
            // null until the clone is assigned two lines down, so the presenter sees the clone,
            // not the menu's burger.
            var view = ViewRecorder.For<IFoodItemView>((m, a) => m.Name == "get_FoodMenuItem" ? item : null);
            var presenter = new FoodItemPresenter(view, burger);
            item = presenter.GetClonedFoodItem();
            // Leaves out option -68 and indexes every remaining value by name; ToDictionary throws
            // if two values share a name.
            var values = item.RootOptions.Where(o => o.id != -68).SelectMany(o => o.values).ToDictionary(v => v.name);

            // Well done, Cheddar (its page: double cheddar), two of them.
            presenter.UserTappedValue(values["Well done"], FoodOptionTapSection.Left);
            presenter.UserTappedValue(values["Cheddar"], FoodOptionTapSection.Left);
            // Cheddar's own page edits a clone of the value, and saving its child options writes
            // the double-cheddar choice back onto Cheddar.
            var extras = new FoodChildOptionsPresenter(ViewRecorder.For<IFoodOptionValueView>(), values["Cheddar"]);
            var cheddar = extras.GetClonedOptionValue();
            extras.UserTappedValue(cheddar.ChildOptions[0].values[0], FoodOptionTapSection.Left);
            extras.SaveChildOptions(cheddar.ChildOptions);
            // Quantity goes from one to two.
            presenter.IncrementQuantity();
            // Taken before adding, so it describes the item as customized.
            var check = presenter.CanAddFoodItemToCart(item);
            Assert.True(item.RootOptions.All(o => o.IsValid));
            await presenter.AddItemToCart(item);

            Assert.True(check.CompatibleWithCart && check.SupportsOrderType);
            var inCart = Assert.Single(BSClient.Instance.CartService.CurrentCart);
            // Well done, Cheddar and its double-cheddar child, by id in ascending order.
            Assert.Equal(new[] { 7017, 7019, 7020 }, inCart.options.SelectMany(o => o.SelectedValues).Select(v => v.id).OrderBy(id => id));
            ((IRestaurantMenuPresenter)menu).GetCartInfo(out var quantity, out var subtotal);
            menu.UnsubscribeFromServiceMessages();
            // Two burgers; the subtotal is rounded to cents because it is a double.
            Assert.Equal((2, 25.50), (quantity, System.Math.Round(subtotal, 2)));
            BSClient.Instance.CartService.Reset();
        }

        [Fact]
        public async Task ReportAnIssueWithAMenuItem()
        {
            // No options, so nothing needs choosing before the report.
            var item = new FoodMenuItem { id = 3014, name = "Miso Soup", sellPrice = 3.00, options = new FoodOption[0] };
            var presenter = new FoodItemPresenter(ViewRecorder.For<IFoodItemView>((m, a) => m.Name == "get_FoodMenuItem" ? item : null), item);

            Assert.True(await presenter.ReportMenuIssue(MenuIssueReason.MissingItem, "The soup never came"));

            lock (_server.State)
            {
                // The server keeps the item id, the reason's name and the text as given.
                Assert.Contains((3014, "MissingItem", "The soup never came"), _server.State.MenuIssues);
            }
        }
    }
}
