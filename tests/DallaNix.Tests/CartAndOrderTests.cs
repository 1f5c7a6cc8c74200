/*
 * Tests the cart, orders, order address changes, cancellation and saved cards by calling the
 * client singleton's services directly against the server fixture. FillCart sets the delivery
 * address, empties the cart, picks the restaurant, then fetches each menu item and adds it with
 * only the listed option values selected. Most tests then call ValidateItems before reading the
 * prices. Every test shares the BSClient.Instance cart and user state, and the fixture's State,
 * which is only read or changed under a lock on State.
 */
using DallaNix.Model.Json;
using Xunit;
using static DallaNix.Tests.AccountAndCatalogTests;

namespace DallaNix.Tests
{
    /// <summary>Cart, orders, self-help changes, addresses and cards, through BSService against the server stand-in.</summary>
    [Collection(ServerCollection.Name)]
    public class CartAndOrderTests
    {
        /// <summary>
        /// The fixture comes from the server collection, so every test class in that collection
        /// shares this one server and its State.
        /// </summary>
        readonly ServerFixture _server;

        public CartAndOrderTests(ServerFixture server)
        {
            _server = server;
        }

        static IBSClient App => BSClient.Instance;

        /// <summary>
        /// An expression-bodied property, so each read builds a new RestaurantInfo and no test can
        /// change the copy another test uses.
        /// </summary>
        static RestaurantInfo NonnasPizza => new RestaurantInfo
        {
            id = 103, slug = "nonnas-pizza", name = "Nonna's Pizza", DoesDelivery = true, DoesPickup = true,
            physicalAddress = new PhysicalAddress { Latitude = 42.3647, Longitude = -71.0542 }
        };

        /// <summary>Fills the cart at a restaurant, delivering to 1 Harbor Street, with items as the item screen hands them over.</summary>
        static void FillCart(RestaurantInfo restaurant, params (int Id, int Qty, int[] Values)[] items)
        {
            DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            // The address is set first, then the cart is emptied and the restaurant set, each
            // awaited synchronously, so AddFood below runs against this restaurant and an empty
            // cart.
            App.CartService.Reset();
            App.CatalogService.SetRestaurant(restaurant).GetAwaiter().GetResult();
            foreach (var (id, qty, values) in items)
            {
                var response = App.BSService.GetFoodMenuItem(id).GetAwaiter().GetResult();
                var item = response.foodMenuItem;
                // The item carries its menu's availabilities, copied from the response as the item
                // screen does, so the cart can judge the item with its menu's hours.
                item.MenuAvailabilities = response.menuType.availabilities;
                item.Quantity = qty;
                // Every value of every option is set, not only the listed ones, so unlisted values
                // are deselected; an empty array adds the item with nothing chosen.
                foreach (var value in item.options.SelectMany(o => o.values))
                {
                    value.IsSelected = values.Contains(value.id);
                }
                App.CartService.AddFood(item).GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// Sums the prices of the server's priced lines of one type. If OrderItems is null the
        /// whole chain is null and the result is 0, for example before ValidateItems has run.
        /// </summary>
        static double Line(int type) => App.CartService.OrderItems?.Where(i => i.type == type).Sum(i => i.price) ?? 0;

        [Fact]
        public void ValidateACartAndReadItsTotals()
        {
            // Two full-stack pancakes with blueberries (8.50 + 2.00 + 1.00) and fries (3.50).
            FillCart(HarborDiner, (2011, 2, new[] { 7012, 7013 }), (2013, 1, new int[0]));

            // The totals below are the server's, filled in when ValidateItems has run.
            App.CartService.ValidateItems().GetAwaiter().GetResult();

            var cart = App.CartService;
            Assert.Equal(26.50, cart.Subtotal, 2);
            Assert.Equal(2.99, cart.DeliveryCharge, 2);
            Assert.Equal(1.66, cart.SalesTax, 2);
            Assert.Equal(0.53, cart.OtherTax, 2);
            Assert.Equal(0, cart.SmallFee);
            // Assert.Equal on the keys checks their order as well as their values, and the values
            // are compared as strings.
            Assert.Equal(new[] { "2.65", "3.98", "5.30", "0.0" }, cart.DriverTipOptions.Keys);
            Assert.Equal(new[] { "1.50", "0.00" }, cart.ServiceChargeOptions.Keys);
            // The tip is read from the type 3 lines rather than fixed. The 1.50 is the first
            // service charge option.
            Assert.Equal(26.50 + 2.99 + 1.66 + 0.53 + Line(3) + 1.50, cart.Total, 2);
            Assert.Equal(23.00, cart.OrderGroupedItems.First(i => i.name == "Pancakes").totalPrice, 2);
        }

        [Fact]
        public void BelowTheMinimum()
        {
            // Fries alone are under the zone's 15.00 minimum: a small-order fee makes up for it.
            FillCart(HarborDiner, (2013, 1, new int[0]));
            App.CartService.ValidateItems().GetAwaiter().GetResult();
            // The fee is 2.00, and 15.00 − 3.50 = 11.50 is the shortfall the message quotes.
            Assert.Equal(2.00, App.CartService.SmallFee, 2);
            Assert.Equal(0.07, App.CartService.OtherTax, 2);
            Assert.Contains("$11.50", App.CartService.SmallFeeMessage);

            // Nonna's Pizza delivers itself and takes no order under 20.00.
            var email = _server.LogInNewUser();
            FillCart(NonnasPizza, (4012, 1, new int[0]));
            App.CartService.ValidateItems().GetAwaiter().GetResult();
            // CreateOrder is called on BSService directly, not through a presenter, so the test
            // gets the raw refusal with its HTTP code and form errors.
            var refused = App.BSService.CreateOrder(103, new CreateOrderRootObject
            {
                orderType = OrderType.Delivery, groupedItems = App.CartService.GetGroupedItems(), timeExpected = new JsonTimeExpected(),
                deliveryAddress = App.CartService.DeliveryInfo.ToDeliveryAddress(OrderType.Delivery),
                customers = new[] { new CreateOrderCustomer { name = "Pat Doe", phone = "6175550123" } }
            }).GetAwaiter().GetResult();

            Assert.True(App.CartService.SelfDelivery);
            Assert.Equal(20.00, App.CartService.MinOrder, 2);
            Assert.Equal(System.Net.HttpStatusCode.BadRequest, refused.HttpCode);
            // The order is 5.00 short: 20.00 − 15.00 = 5.00, the price of item 4012.
            Assert.Equal("Your order does not meet the minimum subtotal for this restaurant. Please add $15.00 to continue.", refused.errors["form.orderMinimum"].Single());
            Assert.Null(refused.hash);
            lock (_server.State)
            {
                Assert.DoesNotContain(_server.State.Orders, o => o.Account.Email == email);
            }
        }

        [Fact]
        public void BadPromoCodesAreRefusedAndTheOldCodeStays()
        {
            FillCart(HarborDiner, (2011, 1, new[] { 7011 }), (2014, 1, new int[0]));
            App.CartService.ValidateItems().GetAwaiter().GetResult();
            var before = App.CartService.Total;

            // A code that is accepted returns null. A refused code returns the server's message.
            Assert.Null(App.CartService.ValidatePromoCode("welcome5").GetAwaiter().GetResult());
            Assert.Equal("This promo code is not valid.", App.CartService.ValidatePromoCode("NOSUCHCODE").GetAwaiter().GetResult());
            Assert.Equal("This promo code is not valid in your area.", App.CartService.ValidatePromoCode("CAMBRIDGE3").GetAwaiter().GetResult());
            Assert.Equal("This promo code has expired.", App.CartService.ValidatePromoCode("OLDDEAL").GetAwaiter().GetResult());

            // The three refused codes leave the accepted code in place. It shows as one gift_card
            // payment of 5.00, and the total is 5.00 below the total before the promo.
            Assert.Equal("welcome5", App.CartService.PromoCode);
            var promo = App.CartService.Payments.Single();
            Assert.Equal(("gift_card", 5.00), (promo.type, promo.amount));
            Assert.Equal(before - 5.00, App.CartService.Total, 2);
        }

        [Fact]
        public void ChangeTheAddressOfAPlacedOrder()
        {
            var order = _server.PlaceAnOrder().GetAwaiter().GetResult();
            DeliveryInfo[] offered = null;
            DeliveryInfo changedTo = null;
            // The recorder returns null for every view call and keeps the arguments of just these
            // two methods.
            var view = ViewRecorder.For<ISelfHelpChangeAddressView>((method, args) =>
            {
                if (method.Name == nameof(ISelfHelpChangeAddressView.ShowDeliveryInfos))
                    offered = (DeliveryInfo[])args[0];
                if (method.Name == nameof(ISelfHelpChangeAddressView.ShowAddressChanged))
                    changedTo = (DeliveryInfo)args[0];
                return null;
            });
            var presenter = new SelfHelpChangeAddressPresenter(order.Id);
            presenter.RegisterOwner(view);
            var beacon = new BSAddress { AddressLine1 = "200 Beacon Street", City = "Boston", State = "MA", ZipCode = "02116", Latitude = 42.3555, Longitude = -71.0790 }.ToDeliveryInfo();
            var garden = new BSAddress { AddressLine1 = "10 Garden Street", City = "Cambridge", State = "MA", ZipCode = "02138", Latitude = 42.3800, Longitude = -71.1400 }.ToDeliveryInfo();

            // The server's ids are written back onto the DeliveryInfo objects, so beacon carries
            // its id when it is passed to ChangeOrderAddress.
            beacon.Id = presenter.CreateUserAddress(beacon).GetAwaiter().GetResult();
            garden.Id = presenter.CreateUserAddress(garden).GetAwaiter().GetResult();
            presenter.LoadAddressBookInRange().GetAwaiter().GetResult();
            // The addresses in range can reach the view after the awaited call returns, so the
            // test waits for them.
            Eventually(() => offered != null, "the addresses in range");
            presenter.ChangeOrderAddress(order.Id, beacon).GetAwaiter().GetResult();

            // Harbor Diner delivers 6 km around it: Beacon Street is in range, Garden Street (6.2 km) is not.
            Assert.Equal(new[] { "200 Beacon Street", "1 Harbor St" }, offered.Select(d => d.Address.AddressLine1).OrderByDescending(a => a));
            Assert.Same(beacon, changedTo);
            // The server's tracker now holds Beacon Street's latitude, compared to four decimal
            // places.
            Assert.Equal(42.3555, App.BSService.GetOrderAsync(order.Hash).GetAwaiter().GetResult().tracker.DeliveryCoordinates.Latitude, 4);
            // Keeps the recorded view reachable until the assertions have run.
            GC.KeepAlive(view);
        }

        [Fact]
        public void CancelAPlacedOrder()
        {
            var order = _server.PlaceAnOrder().GetAwaiter().GetResult();

            var error = App.BSService.CancelOrderAsync(order, OrderCancellationReason.ChangedMind).GetAwaiter().GetResult();

            // The cancel call returns an error object rather than throwing, so success is read
            // from IsSuccess.
            Assert.True(error.IsSuccess);
            Assert.Empty(App.OrderHistoryService.GetUpcomingOrdersAsync(0).GetAwaiter().GetResult().Results);
            var canceled = App.OrderHistoryService.GetPreviousOrdersAsync(0).GetAwaiter().GetResult().Results.Single();
            Assert.Equal(OrderStage.Canceled, canceled.orderStage.Id);
            var info = App.BSService.GetOrderCancelInfo(order.Id).GetAwaiter().GetResult();
            Assert.Equal(((int)OrderCancellationReason.ChangedMind, "Changed my mind"), (info.orderCancellationReasonId, info.orderCancellationReasonName));
            // A second cancel of the same order is refused.
            Assert.False(App.BSService.CancelOrderAsync(order, OrderCancellationReason.ChangedMind).GetAwaiter().GetResult().IsSuccess);
        }

        [Fact]
        public void AddAndDeleteACard()
        {
            var email = _server.LogInNewUser();

            // The arguments are card number, security code, month, year and postal code.
            Assert.True(App.UserService.AddCreditCardAsync("5555555555554444", "321", "01", "2030", "02110").GetAwaiter().GetResult());
            var card = App.UserService.GetCreditCardsAsync().GetAwaiter().GetResult().Single();
            Assert.Equal(("Mastercard", "555555", "4444", true), (card.Type, card.FirstSix, card.LastFour, card.IsDefault));
            // The only card, marked as default, is also the user's current card.
            Assert.Equal(card.Id, App.UserService.CurrentCreditCard.SavedCreditCard.Id);

            Assert.True(App.UserService.DeleteCreditCardAsync(card.Id).GetAwaiter().GetResult());
            Assert.Empty(App.UserService.GetCreditCardsAsync().GetAwaiter().GetResult());
            // The card is gone from the server's account as well as from the client's list.
            Assert.Empty(_server.Account(email).Cards);
        }
    }
}
