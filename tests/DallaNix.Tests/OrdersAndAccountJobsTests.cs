using DallaNix.Model.Json;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>
    /// Jobs after ordering and around the account: the orders list with reorder and cancel, the
    /// receipt, the profile with logging out, and the system notices.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class OrdersAndAccountJobsTests
    {
        private readonly ServerFixture _server;

        public OrdersAndAccountJobsTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public async Task OrdersListWithReorderAndCancel()
        {
            // A fresh customer, so the upcoming list below holds only this order.
            CartJobsTests.NewCustomerWithACard(_server);
            await CartJobsTests.FillCart(("Pancakes: Short stack", 1), ("Milkshake", 2));
            var placed = await CartJobsTests.PlaceOrderFromTheCart();
            var view = ViewRecorder.For<IOrdersView>();
            var shown = ViewRecorder.Of(view);
            var orders = new OrdersPresenter(view);

            orders.LoadUpcomingOrders();
            // The first argument of the first UpcomingOrdersReceived call.
            var upcoming = (PagedResult<Order>)(await shown.WaitFor("UpcomingOrdersReceived"))[0];
            var order = Assert.Single(upcoming.Results);
            Assert.Equal(placed.Id, order.Id);
            Assert.True(order.IsPaid);
            Assert.Equal(OrderStage.PendingRestaurantConfirmation, order.orderStage.Id);
            // Placing the order emptied the cart.
            Assert.Empty(BSClient.Instance.CartService.CurrentCart);

            // Reorder into an empty cart: the same items at the same restaurant.
            Assert.False(orders.HasCurrentRestaurant());
            Assert.True(await orders.CheckRestaurantValidity(order.Restaurant));
            // The reorder check's answer is passed along with the order to fill the cart.
            var reorder = await orders.ValidateReorderById(order.Id);
            await orders.AddReorderItemsToCart(new ReorderContext { Order = order, ReorderResponse = reorder });
            // The cart's restaurant is now the ordered one, id 101.
            Assert.True(orders.IsCurrentRestaurant(101));
            // Sorted by name, so the order of lines in the cart does not matter.
            Assert.Equal(new[] { ("Milkshake", 2), ("Pancakes", 1) }, BSClient.Instance.CartService.CurrentCart.Select(i => (i.name, i.Quantity)).OrderBy(i => i.name));

            // Opening a reordered item loads its full data into the cart, keeping its choices.
            var pancakes = BSClient.Instance.CartService.CurrentCart.Single(i => i.name == "Pancakes");
            var itemView = ViewRecorder.For<IFoodItemView>();
            var itemPage = new FoodItemPresenter(itemView, pancakes);
            // Subscribed before loading; the result is then awaited on the view.
            itemPage.SubscribeToServiceMessages();
            itemPage.LoadFullFoodItem(pancakes);
            await ViewRecorder.Of(itemView).WaitFor("OnFullMenuItemReceived");
            itemPage.UnsubscribeFromServiceMessages();
            var full = BSClient.Instance.CartService.CurrentCart.Single(i => i.name == "Pancakes");
            Assert.True(full.HasFullData);
            // The choice made in the original order survives the full load.
            Assert.Equal(new[] { 7011 }, full.options.SelectMany(o => o.SelectedValues).Select(v => v.id));
            // Empties the cart for later tests.
            orders.ResetCart();

            // Cancel: the order leaves the upcoming list when it is shown again.
            Assert.True((await orders.CancelOrderAsync(order, OrderCancellationReason.AccidentallyOrdered)).IsSuccess);
            // Cleared first so the next load fetches the list again.
            orders.ResetUpcomingOrders();
            orders.LoadUpcomingOrders();
            // Waits for the second UpcomingOrdersReceived call on the same recorder.
            var stillUpcoming = (PagedResult<Order>)(await shown.WaitFor("UpcomingOrdersReceived", 2))[0];
            Assert.Empty(stillUpcoming.Results);
        }

        [Fact]
        public async Task ReceiptOfAPlacedOrder()
        {
            CartJobsTests.NewCustomerWithACard(_server);
            await CartJobsTests.FillCart(("Pancakes: Full stack, Blueberries, Whipped cream", 1), ("Fries", 2));
            var placed = await CartJobsTests.PlaceOrderFromTheCart();
            var view = ViewRecorder.For<IReceiptView>();
            var receipt = new ReceiptViewPresenter(view);
            receipt.SubscribeToServiceMessages();

            // The receipt is looked up by the placed order's hash, not its id.
            receipt.GetOrder(placed.Hash);
            var order = (Order)(await ViewRecorder.Of(view).WaitFor("SetOrderWithDetails"))[0];
            receipt.UnsubscribeFromServiceMessages();

            Assert.Equal(placed.Id, order.Id);
            Assert.Equal(new[] { ("Fries", 2), ("Pancakes", 1) }, order.GroupedItems.Select(i => (i.name, i.qty)).OrderBy(i => i.name));
            // Each option group becomes a label ending in a colon, paired with its chosen values
            // joined by commas.
            Assert.Equal(new[] { new KeyValuePair<string, string>("Size:", "Full stack"), new KeyValuePair<string, string>("Toppings:", "Blueberries, Whipped cream") },
                order.GroupedItems.Single(i => i.name == "Pancakes").ProcessedOptions);
            // 8.50 + 2.00 + 1.00 + 0.50, and 2 × 3.50.
            Assert.Equal(19.00, order.Subtotal, 2);
            // The receipt's total matches the total returned at placement, to the cent.
            Assert.Equal(placed.Total, order.Total, 2);
        }

        [Fact]
        public async Task ProfileAndLogOut()
        {
            _server.LogInNewUser();
            var listener = ViewRecorder.For<ISystemNotificationListener>();
            var notices = new SystemNotificationPresenter(listener);
            notices.SubscribeToServiceMessages();
            var profile = new ProfilePresenter();

            Assert.Equal("Pat Doe", profile.GetLoggedInUserName());
            // Logs out with a user-initiated reason in the details.
            BSClient.Instance.AuthService.Logout(new Dictionary<string, string> { { "reason", BSClientConstants.UserInitiatedLogOut } });
            await ViewRecorder.Of(listener).WaitFor("KustomerLogout");
            notices.UnsubscribeFromServiceMessages();

            Assert.Equal("Not Logged In", profile.GetLoggedInUserName());
            // Exactly two listener calls, in this order; the wait above ends at the second.
            Assert.Equal(new[] { "NavigateForLogout", "KustomerLogout" }, ViewRecorder.Of(listener).Names);
        }

        [Fact]
        public async Task SystemNoticesOfTheNetwork()
        {
            var listener = ViewRecorder.For<ISystemNotificationListener>();
            var notices = new SystemNotificationPresenter(listener);
            notices.SubscribeToServiceMessages();
            try
            {
                // Network access goes off and straight back on, and each setting is a network
                // change.
                Device.DeviceSettings.NetworkAccess = Xamarin.Essentials.NetworkAccess.None;
                Device.DeviceSettings.NetworkAccess = Xamarin.Essentials.NetworkAccess.Internet;
            }
            finally
            {
                // Puts internet access back even if a set fails.
                Device.DeviceSettings.NetworkAccess = Xamarin.Essentials.NetworkAccess.Internet;
            }
            await ViewRecorder.Of(listener).WaitFor("HideNetworkUnavailableError");
            notices.UnsubscribeFromServiceMessages();

            // Shown before it is hidden (each running network monitor reports the change).
            var names = ViewRecorder.Of(listener).Names;
            // The first show precedes the hide; there may be several shows.
            Assert.True(names.IndexOf("ShowNetworkUnavailableError") >= 0 && names.IndexOf("ShowNetworkUnavailableError") < names.IndexOf("HideNetworkUnavailableError"));
            // Every show call carries the same text.
            Assert.All(ViewRecorder.Of(listener).CallsOf("ShowNetworkUnavailableError"), call => Assert.Equal("No Internet Connection", call[0]));
        }
    }
}
