/*
 * These tests drive the app's screens end to end through a device fixture that the whole
 * collection shares. They tap and type into views found by their id names, then check the current
 * activity, the activity stack, the shown text, the client's state and the fake server's state.
 * Every test starts from a relaunched app with no device location. Every test ends by clearing the
 * location and resetting the server clock, so neither carries over to the next test. Each direct
 * use of _phone.State sits inside a lock on it. LogIn, OpenFromCurrent, DriverOnTheWay and
 * SearchAndPick bundle steps that several tests repeat.
 */
using Android.App;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using DallaNix.Droid;
using DallaNix.Model.Json;
using DallaNix.Server;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>The screens the start and the other screens open, driven on the device by taps and typing.</summary>
    [Collection(DeviceCollection.Name)]
    public class StartJourneyTests : IDisposable
    {
        /// <summary>
        /// Counter shared by every instance and bumped with Interlocked, so each generated email
        /// gets its own number even if tests run at once. The GUID makes it unique across runs as
        /// well.
        /// </summary>
        static int s_users;
        /// <summary>
        /// One fixture instance shared by all tests in the device collection. xUnit runs the tests
        /// of one collection one at a time, so they take turns on the same emulated phone.
        /// </summary>
        readonly DeviceFixture _phone;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. The location
        /// is cleared before Relaunch so the relaunched app starts without a location fix.
        /// </summary>
        public StartJourneyTests(DeviceFixture phone)
        {
            _phone = phone;
            global::Device.DeviceSettings.Location = null;
            _phone.Relaunch();
        }

        /// <summary>
        /// xUnit calls this after each test. It undoes what tests may have changed: the device
        /// location some tests set, and the server clock offset that DriverOnTheWay shifts.
        /// </summary>
        public void Dispose()
        {
            global::Device.DeviceSettings.Location = null;
            _phone.ResetClock();
        }

        /// <summary>
        /// Inside this class the name Device means this property, not the Device namespace. That is
        /// why the constructor and Dispose need global:: to reach Device.DeviceSettings.
        /// </summary>
        Device.DeviceHost Device => _phone.Device;

        /// <summary>
        /// Read afresh from the client singleton on each use, so an assert sees the value at that
        /// moment. It is null while no address has been picked, as the empty-search test checks.
        /// </summary>
        static DeliveryInfo Candidate => BSClient.Instance.CatalogService.DeliveryInfoCandidate;

        /// <summary>
        /// Throws InvalidCastException if the view with that id is not a TextView.
        /// </summary>
        string Text(string idName) => ((TextView)Device.Find(idName)).Text;

        /// <summary>Logs a new account in on the login screen, as from the welcome screen.</summary>
        string LogIn()
        {
            // Gives an address such as journey3-<32 hex digits>@example.com. The N format writes
            // the GUID without hyphens.
            var email = $"journey{Interlocked.Increment(ref s_users)}-{Guid.NewGuid():N}@example.com";
            lock (_phone.State)
            {
                // The account is put straight into the server's state, so no sign-up screens are
                // involved.
                _phone.State.CreateAccount(email, "Jo Kim", "6175550150", "secret123");
            }
            // The extra passes NavigationState.LoginAfterWelcome as an int. It makes the login
            // screen act as if it had been reached from the welcome screen.
            Device.Start(nameof(LoginActivity), new Dictionary<string, object> { { "NextState", (int)NavigationState.LoginAfterWelcome } });
            Device.Type("email_text_entry_line", email);
            Device.Type("password_text_entry_line", "secret123");
            Device.Tap("login_button");
            // Checked straight after the tap, so the test passes only if the login has finished by
            // the time Tap returns.
            Assert.True(BSClient.Instance.AuthService.IsAuthenticated);
            return email;
        }

        /// <summary>Opens a screen from the current one the way its callers do.</summary>
        void OpenFromCurrent(Func<BaseActivity, Android.Content.Intent> intent)
        {
            // The top activity is read on the main looper, and the intent is built and opened from
            // it, in the same way that screen's own callers open the target.
            Looper.MainLooper.Send(() => ((BaseActivity)ActivityStack.Top).NavigateTo(intent((BaseActivity)ActivityStack.Top)));
            // Lets the opened screen settle so the taps that follow reach it.
            Device.WaitIdle();
        }

        /// <summary>Sets the server's clock to when a driver is on the way: four minutes after the food is ready.</summary>
        void DriverOnTheWay(Order order)
        {
            lock (_phone.State)
            {
                // Single throws unless exactly one server order has this id.
                var placed = _phone.State.Orders.Single(o => o.Id == order.Id);
                // The offset is the target time minus now, so the server's now becomes the target.
                // For example, an order sent at 12:00 with 15 minutes of prep targets 12:19; if it
                // is now 12:01, the offset is 18 minutes.
                _phone.State.ClockOffset = placed.SendTime.AddMinutes(placed.Quote.MinutesPrep + 4) - DateTimeOffset.UtcNow;
            }
        }

        /// <summary>
        /// Expects the address search screen to be open already. It types the query and taps the
        /// result row whose text matches the suggestion.
        /// </summary>
        void SearchAndPick(string text, string suggestion)
        {
            Device.Type("address_search_input", text);
            Device.TapItem("address_search_result", suggestion);
        }

        [Fact]
        public void ANewUserGoesFromWelcomeToAnAddressPickedBySearch()
        {
            // Relies on the constructor's relaunch having landed on the welcome screen.
            Assert.IsType<WelcomeActivity>(Device.CurrentActivity);
            Device.Tap("welcome_get_started_button");
            // The location screen appears only when the start has no location fix, so the test
            // taps through it only when it shows.
            if (Device.CurrentActivity is LocationServiceActivity)
            {
                // Without a location fix the start asks about location access first; the user says not now.
                Device.Tap("location_services_cancel_button");
            }
            Assert.IsType<DeliveryLocationActivity>(Device.CurrentActivity);

            Device.Tap("delivery_location_search_entry");
            SearchAndPick("200 Beac", "200 Beacon Street");

            Assert.IsType<LaunchActivity>(Device.CurrentActivity);
            // After picking an address, the launch screen is the only activity left; the screens
            // before it are gone from the stack.
            Assert.Single(ActivityStack.Activities);
            Assert.Equal("200 Beacon Street", Candidate.FormattedAddressLine1);
            // StartsWith because the shown candidate line may carry more text after the street.
            Assert.StartsWith("200 Beacon Street", Text("launch_delivery_info_candidate"));
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void ASearchThatFindsNothingSaysSoAndPicksNothing()
        {
            Device.Start(nameof(DeliveryLocationActivity));
            Device.Tap("delivery_location_search_entry");

            // The server finds no match for this query, so no result row can be tapped.
            Device.Type("address_search_input", "Nowhere Lane");

            Assert.Equal(Strings.DeliveryLocation_SearchError, Text("address_search_error"));
            Device.Back();
            Assert.IsType<DeliveryLocationActivity>(Device.CurrentActivity);
            // Going back leaves no delivery candidate set.
            Assert.Null(Candidate);
        }

        [Fact]
        public void AnAddressSearchedFarFromTheCurrentOneIsFoundAndRefusedAsOutOfRange()
        {
            // Sets a current address first, so the searched one is judged against it.
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            Device.Start(nameof(DeliveryLocationActivity));
            Device.Tap("delivery_location_search_entry");

            SearchAndPick("1 Far", "1 Far Road");

            Assert.Equal(Strings.LocationOutOfRange_Title, Text("popup_title"));
            Assert.IsType<DeliveryLocationActivity>(Device.CurrentActivity);
            // The refused address does not replace the current candidate.
            Assert.Equal("1 Harbor St", Candidate.FormattedAddressLine1);
        }

        [Fact]
        public void AUserPicksTheAddressOfTheDevicesLocation()
        {
            // The location is set before Start, so the screen resolves it when it opens. The fake
            // server maps these coordinates to 400 Commonwealth Avenue.
            global::Device.DeviceSettings.Location = (42.3489, -71.095);
            Device.Start(nameof(DeliveryLocationActivity));
            Assert.StartsWith("400 Commonwealth Avenue", Text("delivery_location_current_location_subtitle"));

            Device.Tap("delivery_location_current_location");

            Assert.IsType<LaunchActivity>(Device.CurrentActivity);
            Assert.Equal("400 Commonwealth Avenue", Candidate.FormattedAddressLine1);
        }

        [Fact]
        public void AFixWithNoAddressNearbyShowsTheAppsOwnWords()
        {
            // The server has no address near this fix, so the subtitle shows the app's own string
            // instead of server text.
            global::Device.DeviceSettings.Location = (42.6, -72.3);
            Device.Start(nameof(DeliveryLocationActivity));

            Assert.Equal(Strings.DeliveryLocation_LocationUnavailable, Text("delivery_location_current_location_subtitle"));
        }

        [Fact]
        public void AnAddressInAPartnersZoneSendsTheUserToThePartnersStore()
        {
            Device.Start(nameof(DeliveryLocationActivity));
            Device.Tap("delivery_location_search_entry");
            // The server places this address in a partner's zone, so the app sends the user to the
            // partner's store screen.
            SearchAndPick("99 Main", "99 Main Street");

            Assert.IsType<JalvirenMarketRedirectActivity>(Device.CurrentActivity);
            Assert.Equal(Strings.MarketRedirect_DownloadJalviren, Text("market_redirect_app_button"));
            Device.Tap("market_redirect_app_button");
            // The button opens an external intent; Last() is the most recent one, and its Data is
            // the store link.
            Assert.Equal(BSClientConstants.JalvirenPlayStoreUrl, ActivityStack.ExternalIntents.Last().Data.ToString());
        }

        [Fact]
        public void AnAddressOutsideEveryZoneThatThePartnerCoversSendsTheUserToThePartnersStore()
        {
            Device.Start(nameof(DeliveryLocationActivity));
            Device.Tap("delivery_location_search_entry");
            // A second address case that also ends on the redirect screen.
            SearchAndPick("12 Elm", "12 Elm Street");

            Assert.IsType<JalvirenMarketRedirectActivity>(Device.CurrentActivity);
        }

        [Fact]
        public void AUserEditsASavedAddressInTheAddressBookAndPicksIt()
        {
            LogIn();
            // The saved address is created through the service directly, not through the screens.
            var saved = new BSAddress { AddressLine1 = "50 Church Street", AddressLine1ForDelivery = "50 Church Street", City = "Cambridge", State = "MA", ZipCode = "02138", Latitude = 42.3745, Longitude = -71.1205 }.ToDeliveryInfo();
            Assert.True(BSClient.Instance.BSService.CreateUserAddressAsync(saved).GetAwaiter().GetResult().IsSuccess);
            // The cache is cleared so the address book fetches the list that now holds the new
            // address.
            BSClient.Instance.UserService.ClearUserDeliveryInfosCache();

            // Both screens are started, so DeliveryLocationActivity sits under the address book
            // and Back later returns to it.
            Device.Start(nameof(DeliveryLocationActivity));
            Device.Start(nameof(AddressBookActivity));
            Device.TapItem("address_book_row", "50 Church Street");
            Assert.IsType<DeliveryDetailsActivity>(Device.CurrentActivity);
            Device.Type("address_details_text_entry_line", "Apt 2");
            // The delivery note is edited in a popup, not inline.
            Device.Tap("delivery_note_text_entry_line");
            Device.Type("popup_text_edit_text", "Ring twice");
            Device.Tap("popup_confirm_button");
            Device.Tap("done_button");
            Assert.IsType<AddressBookActivity>(Device.CurrentActivity);
            Assert.Contains("Apt 2", Text("address_book_row"));

            Device.Back();
            Assert.Contains("50 Church Street", Text("delivery_location_saved_address_1"));
            Device.Tap("delivery_location_saved_address_1");

            Assert.IsType<LaunchActivity>(Device.CurrentActivity);
            // Compares the line, the second line and the note in one tuple assert.
            Assert.Equal(("50 Church Street", "Apt 2", "Ring twice"), (Candidate.Address.AddressLine1, Candidate.Address.AddressLine2, Candidate.Notes));
        }

        [Fact]
        public void AUserMovesASavedAddressToAnotherStreet()
        {
            var email = LogIn();
            // Unlike the previous test, this address has no AddressLine1ForDelivery.
            var saved = new BSAddress { AddressLine1 = "50 Church Street", City = "Cambridge", State = "MA", ZipCode = "02138", Latitude = 42.3745, Longitude = -71.1205 };
            Assert.True(BSClient.Instance.BSService.CreateUserAddressAsync(saved.ToDeliveryInfo()).GetAwaiter().GetResult().IsSuccess);
            BSClient.Instance.UserService.ClearUserDeliveryInfosCache();

            Device.Start(nameof(AddressBookActivity));
            Device.TapItem("address_book_row", "50 Church Street");
            Device.Tap("ordering_to_text_entry_line");
            SearchAndPick("200 Beac", "200 Beacon Street");
            Device.Tap("done_button");

            // Single: the move edits the saved address and does not add a second one.
            Assert.Equal("200 Beacon Street", _phone.Account(email).Addresses.Single().Address1);
        }

        [Fact]
        public void AUserResetsThePassword()
        {
            // No login here; the test starts at the welcome screen with an account that exists
            // only on the server.
            var email = $"reset{Interlocked.Increment(ref s_users)}-{Guid.NewGuid():N}@example.com";
            lock (_phone.State)
            {
                _phone.State.CreateAccount(email, "Al Vo", "6175550151", "secret123");
            }
            Device.Tap("welcome_login_button");
            Device.Type("email_text_entry_line", email);
            Device.Tap("forgot_password_button");
            Assert.IsType<ForgotPasswordActivity>(Device.CurrentActivity);
            // The typed email is carried over into the forgot-password screen.
            Assert.Equal(email, ((TextEntryLine)Device.Find("email_text_entry_line")).EditText.Text);

            Device.Tap("forgot_password_send_button");

            Assert.Equal(Strings.ForgotPassword_PopupConfirmationDetails, Text("popup_message"));
            lock (_phone.State)
            {
                // The server recorded a reset request for this email.
                Assert.Contains(_phone.State.ResetRequests, r => r.Email == email);
            }
            Device.Tap("popup_affirm_button");
            // Confirming the popup returns to the login screen.
            Assert.IsType<LoginActivity>(Device.CurrentActivity);
        }

        [Fact]
        public void AUserChecksOutTheCartAndLandsOnTheTracker()
        {
            LogIn();
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            // FillCart is async and is blocked on with GetResult.
            CartJobsTests.FillCart(("Fries", 2), ("Milkshake", 2)).GetAwaiter().GetResult();
            // Adds the card through the service; the call returns whether it succeeded.
            Assert.True(BSClient.Instance.UserService.AddCreditCardAsync("4111111111111111", "123", "12", "2031", "02110").GetAwaiter().GetResult());

            Device.Start(nameof(CheckoutActivity));
            Assert.Equal("Harbor Diner", Text("checkout_restaurant_name"));
            // The total is formatted as en-US currency so it matches regardless of the device's
            // culture. EndsWith because a label comes before the amount.
            Assert.EndsWith(BSClient.Instance.CartService.Total.ToString("C", System.Globalization.CultureInfo.GetCultureInfo("en-US")), Text("checkout_total"));
            Device.Tap("checkout_place_order_button");

            var tracker = Assert.IsType<OrderTrackerActivity>(Device.CurrentActivity);
            PlacedOrder placed;
            lock (_phone.State)
            {
                // Taken as the order just placed, being the last one in the server's list.
                placed = _phone.State.Orders.Last();
            }
            Assert.Equal(placed.Id, tracker.TrackedOrder.Id);
            Assert.Contains("Order #" + placed.Id, Text("order_tracker_title"));
            // After checkout only the launch screen and the tracker remain on the stack.
            Assert.Equal(new[] { typeof(LaunchActivity), typeof(OrderTrackerActivity) }, ActivityStack.Activities.Select(a => a.GetType()));
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void TheCheckoutsPhoneLineChangesTheAccountsNumber()
        {
            // Sets up a logged-in customer with a card on the fixture.
            CartJobsTests.NewCustomerWithACard(_phone);
            CartJobsTests.FillCart(("Fries", 2), ("Milkshake", 2)).GetAwaiter().GetResult();
            Device.Start(nameof(CheckoutActivity));

            Device.Tap("checkout_phone");
            Device.Type("popup_phone_edit_text", "6175550177");
            Device.Tap("popup_confirm_button");

            Assert.Equal("Phone Number: 6175550177", Text("checkout_phone"));
            // The server account's number changed too, not only the checkout label.
            Assert.Equal("6175550177", _phone.Account(BSClient.Instance.DataService.Email).Phone);
        }

        [Fact]
        public void TheCheckoutsCardLineShowsTheCurrentCard()
        {
            CartJobsTests.NewCustomerWithACard(_phone);
            CartJobsTests.FillCart(("Fries", 2), ("Milkshake", 2)).GetAwaiter().GetResult();
            Device.Start(nameof(CheckoutActivity));

            Device.Tap("checkout_payment_method");

            Assert.IsType<ViewCreditCardActivity>(Device.CurrentActivity);
            Assert.EndsWith("1111", Text("card_number"));
        }

        [Fact]
        public void TheDeliveryNoteIsChangedOnTheTracker()
        {
            var order = _phone.PlaceAnOrder().GetAwaiter().GetResult();
            // Opens the tracker for the order as its callers do, from the current screen.
            OpenFromCurrent(from => OrderTrackerActivity.CreateIntent(from, order));

            Device.Tap("order_tracker_delivery_instructions");
            Device.Type("popup_text_edit_text", "Side door, ring twice");
            Device.Tap("popup_confirm_button");

            Assert.Equal("Instructions for the driver: Side door, ring twice", Text("order_tracker_delivery_instructions"));
            lock (_phone.State)
            {
                // The note reached the server order, not only the label.
                Assert.Equal("Side door, ring twice", _phone.State.Orders.Single(o => o.Id == order.Id).AddressNotes);
            }
        }

        [Fact]
        public void AnOrderIsCancelledOnTheTracker()
        {
            var order = _phone.PlaceAnOrder().GetAwaiter().GetResult();
            OpenFromCurrent(from => OrderTrackerActivity.CreateIntent(from, order));

            Device.Tap("order_tracker_cancel_button");
            // Tap with a text picks the choice labelled Changed Mind from the popup list.
            Device.Tap("popup_choices", "Changed Mind");

            // Cancelling closes the tracker.
            Assert.DoesNotContain(ActivityStack.Activities, a => a is OrderTrackerActivity);
            lock (_phone.State)
            {
                // The server marks the order cancelled by setting CanceledAt.
                Assert.NotNull(_phone.State.Orders.Single(o => o.Id == order.Id).CanceledAt);
            }
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void ATrackerLinkOpensTheOrdersTracker()
        {
            var order = _phone.PlaceAnOrder().GetAwaiter().GetResult();
            // The link is opened once a driver is on the way.
            DriverOnTheWay(order);

            // A web link to the tracker is handled by the app.
            Device.OpenLink("https://www.shop.example/tracker/" + order.Hash);

            var tracker = Assert.IsType<OrderTrackerActivity>(Device.CurrentActivity);
            Assert.Equal(order.Hash, tracker.TrackedOrder.Hash);
            // The driver line shows the driver name that the server assigns.
            Assert.Equal("Delivery by Jordan", Text("order_tracker_driver"));
            // Cancelling is for an order the restaurant hasn't started.
            Assert.Contains("#order_tracker_cancel_button \"Cancel Order\" [gone]", Device.Show());
            // The tracker is opened on top of the launch screen.
            Assert.IsType<LaunchActivity>(ActivityStack.Activities.First());

            // With no delivery address set, the link still ends on the order's tracker, not on the start's screen.
            Looper.MainLooper.Send(BSClient.Instance.CatalogService.Reset);
            // The same order opened by the app's own link scheme.
            Device.OpenLink("dallanix://tracker/" + order.Hash);
            Assert.Equal(order.Hash, Assert.IsType<OrderTrackerActivity>(Device.CurrentActivity).TrackedOrder.Hash);
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void TheDriverIsContactedFromSelfHelpWithAnotherNumberOrNone()
        {
            var order = _phone.PlaceAnOrder().GetAwaiter().GetResult();
            DriverOnTheWay(order);
            OpenFromCurrent(from => SelfHelpOrderStatusActivity.CreateIntent(from, order));
            // Reads the order's phone afresh under the lock on each call, so asserts see the
            // server's current value.
            string OrderPhone()
            {
                lock (_phone.State)
                {
                    return _phone.State.Orders.Single(o => o.Id == order.Id).Quote.CustomerPhone;
                }
            }
            // The number before any change, kept for comparison.
            var phone = OrderPhone();

            // Cancelling the number's correction leaves the order's number as it was.
            Device.Tap("contact_driver_call_button");
            Device.Tap("popup_not_me_button");
            Device.Type("popup_phone_edit_text", "6175550199");
            // Cancelling the correction popup sends nothing.
            Device.Tap("popup_cancel_button");
            Assert.Equal(phone, OrderPhone());
            Assert.Contains("#popup_container [gone]", Device.Show());

            Device.Tap("contact_driver_call_button");
            Device.Tap("popup_not_me_button");
            Device.Type("popup_phone_edit_text", "6175550199");
            // Confirming sends the new number to the order.
            Device.Tap("popup_confirm_button");
            Assert.Equal("6175550199", OrderPhone());
            // After the confirmation, the contact-driver popup is showing again.
            Assert.IsType<PopupContactDriver>(((BaseActivity)Device.CurrentActivity).CurrentPopup);
        }

        [Fact]
        public void AnAppLinkToAnUnknownOrderAsksTheUserToLogIn()
        {
            // No order has this hash.
            Device.OpenLink("dallanix://tracker/no-such-order");

            Assert.Equal("You may want to log in and try again.", Text("popup_message"));
            Assert.DoesNotContain(ActivityStack.Activities, a => a is OrderTrackerActivity);
        }

        [Fact]
        public void AnAppLinkToAnUnknownRestaurantSaysItMayBeUnavailable()
        {
            // No restaurant has this id.
            Device.OpenLink("dallanix://restaurant/99999");

            Assert.Equal("The restaurant may be unavailable. Please try again later.", Text("popup_message"));
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void APromoLinkWaitsWithTheDeviceIdleForAnAddressAndAppliesOnceOneIsPicked()
        {
            // The link waits for the user's location on the start's screen; the device is idle meanwhile.
            Device.OpenLink("dallanix://promo/WELCOME5");
            // WaitIdle must report idle within five seconds while the link is still waiting for an
            // address.
            Assert.True(Device.WaitIdle(TimeSpan.FromSeconds(5)));
            Assert.IsType<WelcomeActivity>(Device.CurrentActivity);

            // The usual start flow: get started, decline location access, search and pick an
            // address.
            Device.Tap("welcome_get_started_button");
            Device.Tap("location_services_cancel_button");
            Device.Tap("delivery_location_search_entry");
            SearchAndPick("200 Beac", "200 Beacon Street");

            // Once an address is picked, the pending promo is applied and the user is told so.
            Assert.Equal("Promo code will be applied automatically at checkout.", Text("popup_message"));
            // The code from the link is stored on the cart.
            Assert.Equal("WELCOME5", BSClient.Instance.CartService.PromoCode);
        }

        [Fact]
        public void AUserReachesTheSelfHelpOrdersLists()
        {
            var order = _phone.PlaceAnOrder().GetAwaiter().GetResult();
            // The extra marks this landing screen as the root of self-help.
            Device.Start(nameof(SelfHelpLandingActivity), new Dictionary<string, object> { { "IsSelfHelpRoot", true } });

            Device.Tap("self_help_line_items", "Help with an Ongoing Order");
            Assert.Equal("Upcoming Orders", Device.CurrentActivity.Title);
            // The placed order is listed by its number among the ongoing orders.
            Device.TapItem("self_help_orders_list_item", "Order #" + order.Id);
            Assert.IsType<SelfHelpOrderActivity>(Device.CurrentActivity);

            // Two Backs return from the order screen and the list to the landing screen.
            Device.Back();
            Device.Back();
            Device.Tap("self_help_line_items", "Help With a Past Order");
            Assert.Equal("Past Orders", Device.CurrentActivity.Title);
            // The only order is still ongoing, so the past list is empty and shows the app's
            // message.
            Assert.Equal("You have no past orders.", Text("self_help_orders_list_error"));
        }

        [Fact]
        public void AUserChangesTheOrdersAddressBySearch()
        {
            var order = _phone.PlaceAnOrder().GetAwaiter().GetResult();

            OpenFromCurrent(from => SelfHelpChangeAddressActivity.CreateIntent(from, order));
            Device.Tap("self_help_change_address_search_entry");
            SearchAndPick("200 Beac", "200 Beacon Street");
            // Picking an address leads to a details screen before the change is sent.
            Assert.IsType<SelfHelpChangeAddressDetailsActivity>(Device.CurrentActivity);
            Device.Tap("done_button");

            // Done returns to the order's tracker.
            Assert.IsType<OrderTrackerActivity>(Device.CurrentActivity);
            lock (_phone.State)
            {
                // The server's quote for the order now carries the new address.
                Assert.Equal("200 Beacon Street", _phone.State.Orders.Single(o => o.Id == order.Id).Quote.Address.Address1);
            }
        }

        [Fact]
        public void SelfHelpOpensLiveChatAboutTheOrder()
        {
            var order = _phone.PlaceAnOrder().GetAwaiter().GetResult();
            OpenFromCurrent(from => SelfHelpOrderActivity.CreateIntent(from, order, false));

            Device.Tap("self_help_line_items", "Help With Something Else");

            Assert.IsType<LiveChatActivity>(Device.CurrentActivity);
            // The chat page is the WebView that is the container's first child.
            var page = Assert.IsType<WebView>(((FrameLayout)Device.Find("live_chat_container")).GetChildAt(0));
            // The page loads the same URL a fresh widget produces.
            Assert.Equal(new AndroidLiveChatWidget().GetLiveChatUrl(), page.Url);
            // The chat service is told which order the chat is about.
            Assert.Equal(order.Id, BSClient.Instance.LiveChatService.OrderId);
            // Once the page is connected, the chat's first line names the order.
            var widget = (AndroidLiveChatWidget)BSClient.Instance.LiveChatService.Widget;
            // Simulates the page reporting that it is connected, as a script message delivered on
            // the main looper.
            Looper.MainLooper.Send(() => widget.OnScriptMessage("{\"type\":\"connection-status\",\"payload\":\"connected\"}"));
            // Waits for the app's reply to the message before checking the scripts run on the
            // page.
            Device.WaitIdle();
            // The first line sent into the page names the order's restaurant.
            Assert.Contains(page.EvaluatedScripts, s => s.Contains("\"payload\":\"My order from Harbor Diner\""));
            Assert.Empty(Device.Crashes);
        }
    }
}
