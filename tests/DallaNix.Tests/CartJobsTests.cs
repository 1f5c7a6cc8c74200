/*
 * Drives the cart, order review, menu and item presenters against recorded views, as the screens
 * would, with the server fixture behind them. Each presenter is set up the same way: RegisterOwner
 * with a recorded view, subscribe to service messages, act, wait on ViewRecorder for the view call
 * that shows the result, then unsubscribe. FillCart fills the shared BSClient.Instance cart
 * through the menu and item presenters, and PlaceOrderFromTheCart places whatever the cart holds.
 * Tests that leave items behind empty the cart at the end.
 */
using DallaNix.Model.Json;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>
    /// Jobs of the cart and the order review (prices from the server, promo code, delivery time,
    /// order type, instructions, utensils, placing the order), run through their presenters against
    /// the server stand-in.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class CartJobsTests
    {
        private readonly ServerFixture _server;

        public CartJobsTests(ServerFixture server)
        {
            _server = server;
        }

        /// <summary>
        /// Empties the cart, then adds menu items of Harbor Diner as its menu and item pages do
        /// ("Pancakes: Full stack, Blueberries" names the values chosen).
        /// </summary>
        internal static async Task FillCart(params (string Name, int Quantity)[] items)
        {
            // Emptied first, so items from earlier tests on the shared cart don't mix in.
            BSClient.Instance.CartService.Reset();
            var menuView = ViewRecorder.For<IRestaurantMenuView>();
            var menu = new RestaurantMenuPresenter(AccountAndCatalogTests.HarborDiner, RestaurantMenuPresenter.NavigationSource.Other);
            menu.RegisterOwner(menuView);
            menu.GetCurrentRestaurantMenuIfNecessary();
            // The menu loads asynchronously. The sections read below exist only after the view has
            // been given the menu names.
            await ViewRecorder.Of(menuView).WaitFor("SetMenuNames");
            menu.UnsubscribeFromServiceMessages();
            foreach (var (name, quantity) in items)
            {
                // "Pancakes: Full stack, Blueberries" splits into "Pancakes" and " Full stack,
                // Blueberries", then into the choices " Full stack" and " Blueberries", which are
                // trimmed before matching.
                var names = name.Split(':');
                // Only menu section 0 is searched. Single throws if the name is missing there or
                // appears twice.
                var presenter = new FoodItemPresenter(ViewRecorder.For<IFoodItemView>(), menu.GetMenuSectionsAndItems(0).OfType<FoodMenuItem>().Single(i => i.name == names[0]));
                // The taps below change this clone, and the clone is what gets added to the cart.
                var item = presenter.GetClonedFoodItem();
                foreach (var choice in names.Skip(1).SelectMany(c => c.Split(',')))
                {
                    presenter.UserTappedValue(item.RootOptions.SelectMany(o => o.values).First(v => v.name == choice.Trim()), FoodOptionTapSection.Left);
                }
                // The quantity is set after the taps.
                item.Quantity = quantity;
                await presenter.AddItemToCart(item);
            }
        }

        /// <summary>Logs a new user in with a card on file, delivering to Harbor Street.</summary>
        internal static void NewCustomerWithACard(ServerFixture server)
        {
            server.LogInNewUser();
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            // A card on file, so orders placed by this user can be paid.
            Assert.True(BSClient.Instance.UserService.AddCreditCardAsync("4111111111111111", "123", "12", "2031", "02110").GetAwaiter().GetResult());
        }

        /// <summary>The cart screen's presenter, with the view it shows on.</summary>
        static (CartPresenter Cart, ViewRecorder Shown) OpenCart()
        {
            var view = ViewRecorder.For<ICartView>();
            var cart = new CartPresenter();
            cart.RegisterOwner(view);
            // Until the caller unsubscribes, service messages reach this presenter and its view.
            cart.SubscribeToServiceMessages();
            return (cart, ViewRecorder.Of(view));
        }

        /// <summary>Places the cart's order from the cart screen and returns the order it shows.</summary>
        internal static async Task<Order> PlaceOrderFromTheCart()
        {
            var (cart, shown) = OpenCart();
            cart.PlaceOrder();
            // Whichever of success or errors is shown first ends the wait. The error check then
            // expects no error calls, and the first argument of the success call is the order.
            var created = await Task.WhenAny(shown.WaitFor("ShowOrderCreated"), shown.WaitFor("ShowOrderErrors"));
            cart.UnsubscribeFromServiceMessages();
            Assert.Equal(new object[0][], shown.CallsOf("ShowOrderErrors"));
            return (Order)(await created)[0];
        }

        [Fact]
        public async Task CartShowsTheServersPricesAndTakesAPromoCode()
        {
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            // The cart is priced for a logged-out user with a delivery address.
            ServerFixture.LogOut();
            await FillCart(("Fries", 2), ("Milkshake", 1));
            var (cart, shown) = OpenCart();

            cart.ReloadCartInfo();
            // ShowOrderCharges arguments are read by position: 2 is the subtotal, 3 falls by the
            // promo, 6 is the delivery charge and 13 is the promo code.
            var charges = await shown.WaitFor("ShowOrderCharges");
            var accepted = await cart.ValidatePromoCode("welcome5");
            // The count 2 waits for the second ShowOrderCharges call, the one after the promo was
            // accepted.
            var withPromo = await shown.WaitFor("ShowOrderCharges", 2);
            cart.UnsubscribeFromServiceMessages();

            var lines = (IEnumerable<Groupeditem>)shown.CallsOf("ShowCartItems").First()[0];
            Assert.Equal(new[] { ("Fries", 2), ("Milkshake", 1) }, lines.Select(l => (l.name, l.qty)));
            // The subtotal the server prices is what the client computes for the cart: 2 × 3.50 + 5.00.
            Assert.Equal(BSClient.Instance.CartService.CurrentCart.Sum(i => i.GetTotalPrice()), (double)charges[2], 2);
            Assert.Equal(12.00, (double)charges[2], 2);
            Assert.Equal(2.99, (double?)charges[6]);
            Assert.Null(accepted);
            Assert.Equal("welcome5", cart.GetCurrentPromoCode());
            Assert.Equal((double)charges[3] - 5.00, (double)withPromo[3], 2);
            Assert.Equal("welcome5", withPromo[13]);
        }

        [Fact]
        public async Task ACartCheckedWithATokenTheServerNoLongerKnowsLogsTheUserOut()
        {
            _server.LogInNewUser();
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            await FillCart(("Fries", 2));
            // Removing the token on the server makes it unknown there, while the client still
            // holds it.
            lock (_server.State)
            {
                _server.State.AccessTokens.Remove(BSClient.Instance.DataService.AccessToken);
            }
            var (cart, _) = OpenCart();

            cart.ReloadCartInfo();

            // The log-out follows the reload without being awaited, so the test waits for it.
            AccountAndCatalogTests.Eventually(() => !BSClient.Instance.AuthService.IsAuthenticated, "the log-out");
            cart.UnsubscribeFromServiceMessages();
        }

        [Fact]
        public async Task RemoveAnItemFromTheCartAndUndo()
        {
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            await FillCart(("Fries", 2), ("Milkshake", 1));
            var (cart, shown) = OpenCart();

            cart.RemoveFoodMenuItem(cart.GetCart().Single(i => i.name == "Milkshake"));
            var afterRemoval = (IEnumerable<Groupeditem>)(await shown.WaitFor("ShowCartItems"))[0];
            // The removal also shows an undo button.
            await shown.WaitFor("ShowUndoButton");
            // Waits until the cart's validation after the removal has ended before the undo
            // starts.
            AccountAndCatalogTests.Eventually(() => !BSClient.Instance.CartService.IsBusy, "the end of the validation");
            cart.UndoLastFoodItemRemoval();
            var afterUndo = (IEnumerable<Groupeditem>)(await shown.WaitFor("ShowCartItems", 2))[0];
            cart.UnsubscribeFromServiceMessages();

            Assert.Equal(new[] { "Fries" }, afterRemoval.Select(l => l.name));
            Assert.Contains("HideUndoButton", shown.Names);
            Assert.Equal(new[] { "Fries", "Milkshake" }, afterUndo.Select(l => l.name));
            // The cart is left holding items, so it is emptied for later tests.
            BSClient.Instance.CartService.Reset();
        }

        [Fact]
        public async Task SameChoicesMakeOneCartLine()
        {
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            // Lines with the same choices merge, so the short stacks become one line of 1 + 2 = 3
            // and the full stack stays a line of 1.
            await FillCart(("Pancakes: Short stack", 1), ("Pancakes: Full stack", 1), ("Pancakes: Short stack", 2));

            Assert.Equal(new[] { 3, 1 }, BSClient.Instance.CartService.CurrentCart.Select(i => i.Quantity));
            new RestaurantSuggestionsPresenter(ViewRecorder.For<IRestaurantSuggestionsView>()).GetCartInfo(out var quantity, out var subtotal);
            // The quantity counts items, not lines: 3 + 1 = 4.
            Assert.Equal((4, 36.00), (quantity, Math.Round(subtotal, 2)));
            BSClient.Instance.CartService.Reset();
        }

        [Fact]
        public async Task ReviewedChoicesReachThePlacedOrder()
        {
            NewCustomerWithACard(_server);
            await FillCart(("Fries", 2), ("Milkshake", 2));
            var view = ViewRecorder.For<IOrderReviewView>();
            var shown = ViewRecorder.Of(view);
            var review = new OrderReviewPresenter();
            review.RegisterOwner(view);
            review.SubscribeToServiceMessages();

            // A later time today or tomorrow, pickup, instructions and utensils.
            var catalog = BSClient.Instance.CatalogService;
            // The earliest available date and its third time slot in order, so the order is due
            // later than the first slot. First throws if fewer than three slots exist.
            await catalog.TryRefreshAvailableDates(DateTimeSource.Restaurant);
            var date = catalog.GetAvailableDates().Values.OrderBy(d => d).First();
            var slot = (await catalog.GetAvailableTimesForDate(date)).Values.OrderBy(t => t).Skip(2).First();
            await catalog.SetExpectedDateTime(date, slot);
            review.SetCartRestaurantInstructions("  Ring the bell  ");
            review.SetCartSendUtensils(true);
            Assert.Equal(SetOrderTypeResult.Success, review.TrySetOrderType(OrderType.Pickup));
            // Changing the order type updates the cart. The view calls are read only after the
            // update has completed.
            await shown.WaitFor("UpdateCartCompleted");
            review.UnsubscribeFromServiceMessages();

            Assert.Equal(OrderType.Pickup, shown.CallsOf("UpdateOrderType").Last()[0]);
            Assert.Equal(true, shown.CallsOf("UpdateSendUtensils").Last()[0]);
            var charges = (OrderChargeItems)shown.CallsOf("ShowOrderCharges").Last()[0];
            // Pickup has no service charge, which matches what CartChargesTests checks for the
            // presenters.
            Assert.Null(charges.ServiceCharge);
            // 2 × 3.50 for fries + 2 × 5.00 for milkshakes = 17.00.
            Assert.Equal(17.00, charges.Subtotal, 2);
            Assert.Equal(BSClient.Instance.CartService.Total, charges.Total, 2);
            Assert.Equal("Ring the bell", review.GetCartRestaurantInstructions());

            // The expected time joins the chosen date's date with the slot's time of day.
            Assert.Equal(date.Date + slot.TimeOfDay, BSClient.Instance.CartService.GetExpectedDateTime());

            var order = await PlaceOrderFromTheCart();

            Assert.Equal(OrderType.Pickup, order.OrderType);
            // Only the time of day is compared, not the date or the offset.
            Assert.Equal(slot.TimeOfDay, order.TimeExpectedOffset.TimeOfDay);
            Assert.Equal(("Ring the bell", true), (order.RestaurantInstructions, order.SendUtensils));
        }
    }
}
