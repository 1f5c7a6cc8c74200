/*
 * Drives single app screens on the test device against the server's shared state. Each test opens
 * a screen, taps or types through it, then checks both what the device shows and what the server's
 * state now holds. The constructor relaunches the app before every test. Dispose puts the server
 * clock back, because several tests shift it through MinutesAfterSending to move an order into a
 * later phase. Reads and writes of the server state are taken under a lock on that state object,
 * and most tests end by checking that the device recorded no crashes.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using DallaNix.Droid;
using DallaNix.Model.Json;
using Newtonsoft.Json;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>The other screens of the app, each doing its job on the device with the server stand-in.</summary>
    [Collection(DeviceCollection.Name)]
    public class OtherScreensTests : IDisposable
    {
        /// <summary>
        /// xUnit supplies this fixture from the test collection, so one instance serves every test
        /// in it; logins, server orders and the clock offset carry over between tests unless
        /// something resets them.
        /// </summary>
        readonly DeviceFixture _phone;

        public OtherScreensTests(DeviceFixture phone)
        {
            _phone = phone;
            // xUnit builds a new instance of this class for each test, so this relaunch runs
            // before every test and no test begins on the screens the previous one left.
            _phone.Relaunch();
        }

        Device.DeviceHost Device => _phone.Device;

        public void Dispose()
        {
            // Runs after each test even when it failed, so a ClockOffset moved by
            // MinutesAfterSending never leaks into the next test.
            _phone.ResetClock();
        }

        /// <summary>
        /// The cast throws InvalidCastException when the activity in front is not a BaseActivity,
        /// so use it only when the test has such a screen in front.
        /// </summary>
        BaseActivity Screen => (BaseActivity)Device.CurrentActivity;

        /// <summary>
        /// The cast means the id must name a TextView or a subclass of it; any other view fails the
        /// test with InvalidCastException rather than a false assertion.
        /// </summary>
        string Text(string idName) => ((TextView)Device.Find(idName)).Text;

        /// <summary>Opens a screen from the one in front, as the app does with the screen's CreateIntent.</summary>
        void Open(Func<Activity, Intent> createIntent)
        {
            // StartActivity is sent to the main looper so it runs on the UI thread. The intent is
            // built from whichever activity is in front at that moment, so the new screen stacks
            // above it.
            Looper.MainLooper.Send(() => Device.CurrentActivity.StartActivity(createIntent(Device.CurrentActivity)));
            // Blocks until the device settles, so the next Find or Tap sees the new screen rather
            // than the old one.
            Device.WaitIdle();
        }

        Server.PlacedOrder ServerOrder(int id)
        {
            lock (_phone.State)
            {
                // Single throws when no order, or more than one order, has this id.
                return _phone.State.Orders.Single(o => o.Id == id);
            }
        }

        /// <summary>Moves the server's clock to this many minutes after the order went to the restaurant.</summary>
        void MinutesAfterSending(int orderId, Func<Server.Quote, int> minutes)
        {
            // The order is read first under its own lock; the clock lock below is taken
            // separately.
            var order = ServerOrder(orderId);
            lock (_phone.State)
            {
                // The offset is measured from the real UtcNow. For example, an order sent at 12:00
                // with MinutesPrep 20 and minutes returning prep + 4 makes the server's now 12:24,
                // however long ago the order really went out. A negative result puts the server
                // before the send time.
                _phone.State.ClockOffset = order.SendTime.AddMinutes(minutes(order.Quote)) - DateTimeOffset.UtcNow;
            }
        }

        /// <summary>A saved address of the logged-in account, as the app loads it.</summary>
        DeliveryInfo SaveAddress(string email, string address1, string zipCode, double lat, double lng)
        {
            lock (_phone.State)
            {
                // Writes straight into the server's account, past the app. NextId and Now come
                // from the same state, so the id does not collide and LastUsed follows the
                // server's possibly shifted clock.
                _phone.State.FindAccount(email).Addresses.Add(new Server.Address
                {
                    Id = _phone.State.NextId(), Label = "Work", Address1 = address1, City = "Boston", State = "MA", ZipCode = zipCode, Lat = lat, Lng = lng, LastUsed = _phone.State.Now,
                });
            }
            // The app's cached delivery infos would not hold an address added behind its back;
            // clearing the cache makes the next call load from the server.
            BSClient.Instance.UserService.ClearUserDeliveryInfosCache();
            // Blocks on the async call. Single means address1 must match exactly one of the
            // account's saved addresses.
            return BSClient.Instance.UserService.GetUserDeliveryInfosAsync().GetAwaiter().GetResult().Single(d => d.Address.AddressLine1 == address1);
        }

        [Fact]
        public void ASavedAddressIsDeleted()
        {
            var email = _phone.LogInNewUser();
            var beacon = SaveAddress(email, "200 Beacon Street", "02116", 42.3555, -71.079);
            Open(a => DeliveryDetailsActivity.CreateIntent(a, typeof(AddressBookActivity), beacon, false, NavigationState.AddressBook));

            Device.Tap("delete_button");
            // Deleting takes two steps: delete_button raises a popup, and its "Delete Address"
            // button confirms.
            Device.Tap("popup_buttons", "Delete Address");

            // Reads the server account directly, so this checks that the deletion reached the
            // server and not only the screen.
            Assert.Empty(_phone.Account(email).Addresses);
            Assert.IsType<AddressBookActivity>(Device.CurrentActivity);
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public async Task TheSelfHelpLandingLeadsToAnOrdersStatusAndItsDriver()
        {
            var order = await _phone.PlaceAnOrder();
            // Puts the server four minutes past the order's prep time, the point at which the test
            // expects the status screen to name a driver.
            MinutesAfterSending(order.Id, q => q.MinutesPrep + 4);
            // The landing screen is started by class name with its IsSelfHelpRoot extra, rather
            // than opened from another screen.
            Device.Start(nameof(SelfHelpLandingActivity), new Dictionary<string, object> { { "IsSelfHelpRoot", true } });

            Device.Tap("self_help_line_items", "Help with an Ongoing Order");
            Assert.IsType<SelfHelpOrdersListActivity>(Device.CurrentActivity);
            // The order's help screen is opened directly with the order, instead of by tapping
            // through the orders list.
            Open(a => SelfHelpOrderActivity.CreateIntent(a, order, false));
            Assert.Equal("Harbor Diner", Text("self_help_order_restaurant_name"));

            Device.Tap("self_help_line_items", "Check My Order Status");
            Assert.IsType<SelfHelpOrderStatusActivity>(Device.CurrentActivity);
            Assert.Equal("Your driver: Jordan Rivers", Text("order_status_driver_name"));
            // The call button raises a confirmation popup whose title names the driver. The number
            // is only dialed once the popup is affirmed.
            Device.Tap("contact_driver_call_button");
            Assert.Contains("Jordan Rivers", Text("popup_title"));
            Device.Tap("popup_affirm_button");

            // The expected number is 617555 followed by the order id modulo 10000, padded to four
            // digits: order 123 gives "6175550123", and order 45678 gives "6175555678".
            Assert.Equal("617555" + (order.Id % 10000).ToString("0000"), global::Device.DeviceSettings.LastNumberDialed);
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public async Task TheDriverIsReachedFromAnotherNumber()
        {
            var order = await _phone.PlaceAnOrder();
            MinutesAfterSending(order.Id, q => q.MinutesPrep + 4);
            Open(a => SelfHelpOrderStatusActivity.CreateIntent(a, order));

            Device.Tap("contact_driver_chat_button");
            // "Not me" swaps the contact popup for a phone entry, where another number is typed
            // and confirmed.
            Device.Tap("popup_not_me_button");
            Device.Type("popup_phone_edit_text", "6175550199");
            Device.Tap("popup_confirm_button");

            // The contact popup comes back for the same way of contact, with the new number.
            Assert.StartsWith("Text", Text("popup_title"));
            Assert.Contains("6175550199", Text("popup_message"));
            // The typed number is read back from the server's quote, so confirming also saved it
            // on the order.
            Assert.Equal("6175550199", ServerOrder(order.Id).Quote.CustomerPhone);
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public async Task AnOrdersTipIsChangedFromItsHelpMenu()
        {
            var order = await _phone.PlaceAnOrder();
            Open(a => SelfHelpOrderActivity.CreateIntent(a, order, true));

            Device.Tap("self_help_line_items", "Change Tip");
            Assert.IsType<SelfHelpChangeTipActivity>(Device.CurrentActivity);
            var selector = (ValueSelector)Device.Find("tip_selector");
            // Reads the selector's child labels in order and takes the last one that is not CASH.
            // Last throws if every label is CASH.
            var label = Enumerable.Range(0, selector.ChildCount).Select(i => ((TextView)selector.GetChildAt(i)).Text).Last(t => t != "CASH");
            // Maps the label back to the server's tip-choice key by prefix, since the shown label
            // starts the choice's value text. Single requires exactly one such choice.
            var key = ServerOrder(order.Id).Quote.TipChoices.Single(c => c.Value.StartsWith(label)).Key;
            Device.Tap("tip_selector", label);
            Assert.Equal(TipAndServiceChargePresenter.GetDisplayStringForTipChoice(key), Text("tip_amount"));
            Device.Tap("submit_button");

            // Keys are numeric strings, so a key of "5.0" must leave the server's tip at 5.0 after
            // submit.
            Assert.Equal(double.Parse(key), ServerOrder(order.Id).Quote.Tip);
            Assert.IsType<SelfHelpOrderActivity>(Device.CurrentActivity);
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public async Task AnOrderNotYetSentToTheRestaurantIsModifiedThroughChat()
        {
            var order = await _phone.PlaceAnOrder();
            // Ten minutes before the order goes to the restaurant, as a scheduled order waits.
            MinutesAfterSending(order.Id, q => -10);
            Open(a => SelfHelpOrderActivity.CreateIntent(a, order, true));

            Device.Tap("self_help_line_items", "Modify My Order");

            Assert.IsType<LiveChatActivity>(Device.CurrentActivity);
            // The action travels as an int extra. The -1 default means a missing extra fails the
            // comparison instead of matching.
            Assert.Equal((int)SelfHelpAction.ModifyOrder, Device.CurrentActivity.Intent.GetIntExtra("SelfHelpAction", -1));
        }

        [Fact]
        public async Task LoweringTheTipOfAnOrderOnItsWayIsRefusedWithChatOffered()
        {
            var order = await _phone.PlaceAnOrder();
            MinutesAfterSending(order.Id, q => q.MinutesPrep + 4);
            // The tip is captured before the attempt, so the refusal can be checked as leaving it
            // unchanged.
            var tip = ServerOrder(order.Id).Quote.Tip;
            Open(a => SelfHelpOrderActivity.CreateIntent(a, order, true));
            Device.Tap("self_help_line_items", "Change Tip");

            Device.Tap("tip_selector", "CASH");
            Assert.True(Device.Find("cash_tip_disclaimer").IsShown);
            Device.Tap("submit_button");

            Assert.Contains("can't be lowered", Text("popup_message"));
            // The refusal must not reach the server: the quote's tip is still the value read
            // before.
            Assert.Equal(tip, ServerOrder(order.Id).Quote.Tip);
            Device.Tap("popup_affirm_button");
            Assert.IsType<LiveChatActivity>(Device.CurrentActivity);
            // Affirming the refusal opens chat carrying ChangeTip as its action.
            Assert.Equal((int)SelfHelpAction.ChangeTip, Device.CurrentActivity.Intent.GetIntExtra("SelfHelpAction", -1));
        }

        [Fact]
        public void TheUnlimitedHelpPageOpensChat()
        {
            Device.Start(nameof(SelfHelpUnlimitedActivity));

            Device.Tap("get_help_button");

            Assert.IsType<LiveChatActivity>(Device.CurrentActivity);
            Assert.Equal((int)SelfHelpAction.UnlimitedMembership, Device.CurrentActivity.Intent.GetIntExtra("SelfHelpAction", -1));
        }

        [Fact]
        public void EndChatReachesThePageBeforeTheChatCloses()
        {
            Device.Start(nameof(SelfHelpUnlimitedActivity));
            // The unlimited page is started first so that it lies beneath the chat screen; the
            // test then checks that ending chat returns to it.
            Device.Start(nameof(LiveChatActivity), new Dictionary<string, object> { { "SelfHelpAction", (int)SelfHelpAction.UnlimitedMembership } });
            // The chat page is expected as the first child of live_chat_container, a WebView that
            // records the scripts evaluated in it.
            var page = (Android.Webkit.WebView)((FrameLayout)Device.Find("live_chat_container")).GetChildAt(0);

            Device.Tap("live_chat_end_button");

            // Checks that the end button sent the close message into the page.
            Assert.Contains(page.EvaluatedScripts, s => s.Contains("{\"type\":\"close\"}"));
            Assert.IsType<SelfHelpUnlimitedActivity>(Device.CurrentActivity);
        }

        [Fact]
        public async Task TheCartsTipAndServiceChargeArePicked()
        {
            // The address and cart come from other test classes' helpers, so the checkout has a
            // server subtotal and tip options to show.
            AccountAndCatalogTests.DeliverTo("1 Harbor St", "Boston", "MA", "02110");
            await CartJobsTests.FillCart(("Fries", 2), ("Milkshake", 1));
            // The checkout has the server's prices and choices for the cart; its tip line opens the tips screen.
            Device.Start(nameof(CheckoutActivity));
            Device.Tap("checkout_tip");
            var cart = BSClient.Instance.CartService;
            Assert.IsType<TipsAndServiceChargeActivity>(Device.CurrentActivity);
            // The tips screen must get the cart subtotal as its OrderSubtotal extra. The -1
            // default fails the check if the extra is missing.
            Assert.Equal(cart.Subtotal, Device.CurrentActivity.Intent.GetDoubleExtra("OrderSubtotal", -1));

            // Picks the first option whose key is not "0.0", so a non-zero tip is chosen. The key
            // is a numeric string parsed below.
            var tip = cart.DriverTipOptions.First(o => o.Key != "0.0");
            Device.Tap("tip_selector", tip.Value);
            Assert.EndsWith(TipAndServiceChargePresenter.GetDisplayStringForTipChoice(tip.Key), Text("tip_title"));
            Device.Tap("service_charge_selector", "NO SERVICE CHARGE");
            Device.Tap("done_button");

            Assert.IsType<CheckoutActivity>(Device.CurrentActivity);
            // The checkout's tip row ends with the amount in en-US currency, so a key of "3.0"
            // shows "$3.00". Fixing the culture keeps the check independent of the machine's
            // culture.
            Assert.EndsWith(double.Parse(tip.Key).ToString("C", System.Globalization.CultureInfo.GetCultureInfo("en-US")), Text("checkout_tip"));
            Assert.Equal(double.Parse(tip.Key), cart.DriverTipToSave);
            Assert.False(cart.IsCashTip);
            // Choosing "NO SERVICE CHARGE" must leave the cart's service charge type as the string
            // "0.00".
            Assert.Equal("0.00", cart.ServiceChargeType);
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void FiltersArePickedForTheSearch()
        {
            // The same object is passed to the screen and read afterwards, so Apply must write the
            // choices back into the caller's object.
            var filters = new SelectedFilters();
            Open(a => FilterOptionsActivity.CreateIntent(a, filters));

            Device.Tap("filter_sort_order_selector", "Distance");
            Device.Tap("filter_price_selector", "Cheap");
            // A second price tap adds to the first, and the two are checked as one combined flags
            // value.
            Device.Tap("filter_price_selector", "Expensive");
            Device.Tap("filter_dietary_selector", "Vegan");
            Device.Tap("filter_rating_selector", "Over3");
            Device.Tap("apply_button");

            Assert.DoesNotContain(ActivityStack.Activities, a => a is FilterOptionsActivity);
            Assert.Equal(SortOrder.Distance, filters.SortOrder);
            Assert.Equal(FilterOptionPrices.Cheap | FilterOptionPrices.Expensive, filters.Prices);
            Assert.Equal(FilterOptionDietaryOptions.Vegan, filters.DietaryOptions);
            Assert.Equal(FilterOptionRatings.Over3, filters.Rating);
            // Order type was never tapped, yet after Apply it must read Delivery.
            Assert.Equal(OrderType.Delivery, filters.OrderType);
        }

        [Fact]
        public void ClearingTheFiltersAndClosingLeavesTheCallersFiltersAsTheyWere()
        {
            var filters = new SelectedFilters { SortOrder = SortOrder.Popular, Prices = FilterOptionPrices.Medium };
            Open(a => FilterOptionsActivity.CreateIntent(a, filters));
            // Device.Show renders the screen as text with "[selected]" on chosen items. The
            // Popular line must be selected, so the screen starts from the caller's filters.
            Assert.Contains("[selected]", Device.Show().Split('\n').Single(l => l.Contains("\"Popular\"")));

            Device.Tap("clear_all_button");
            Assert.DoesNotContain(Device.Show().Split('\n'), l => l.Contains("\"Popular\"") && l.Contains("[selected]"));
            Device.Tap("close_button");

            // Clear then close must leave the caller's object untouched, so the screen's edits
            // reach it only through Apply.
            Assert.Equal(SortOrder.Popular, filters.SortOrder);
            Assert.Equal(FilterOptionPrices.Medium, filters.Prices);
        }

        [Fact]
        public void TheLocationPrimerIsAnsweredNotNow()
        {
            // A first start: no one logged in, no address chosen yet.
            Looper.MainLooper.Send(() =>
            {
                // Both resets run on the main looper, so the cart and catalog are cleared on the
                // UI thread before the primer opens.
                BSClient.Instance.CartService.Reset();
                BSClient.Instance.CatalogService.Reset();
            });
            // AppStartup as the destination makes the primer continue as at app start once it is
            // answered.
            Device.Start(nameof(LocationServiceActivity), new Dictionary<string, object> { { "DestinationState", (int)NavigationState.AppStartup } });

            try
            {
                Device.Tap("location_services_cancel_button");

                // "Not now" must record a deferral rather than ask the system for the permission.
                Assert.True(BSClient.Instance.DataService.DeferredLocationPermission.IsPermissionDeferred());
                Assert.IsType<WelcomeActivity>(Device.CurrentActivity);
                // The primer must also be gone from the activity stack, not just hidden behind the
                // welcome screen.
                Assert.DoesNotContain(ActivityStack.Activities, a => a is LocationServiceActivity);
                Assert.Empty(Device.Crashes);
            }
            finally
            {
                // The phone's next start asks again, as a first start does.
                BSClient.Instance.DataService.DeferredLocationPermission.DeferralTime = DateTime.MinValue;
            }
        }

        [Fact]
        public void AnAddressOutOfRangeIsNoticed()
        {
            // The details of the (unsaved) address in use for the order, opened from the address book: its street is
            // changed by search to a place outside every zone, and Done checks the zone.
            _phone.LogInNewUser();
            // Built locally and never saved to the server; ToDeliveryInfo turns it into the form
            // the details screen takes.
            var beacon = new BSAddress { AddressLine1 = "200 Beacon Street", City = "Boston", State = "MA", ZipCode = "02116", Latitude = 42.3555, Longitude = -71.079 }.ToDeliveryInfo();
            // The address book is started first so that it lies beneath the details screen.
            Device.Start(nameof(AddressBookActivity));
            Open(a => DeliveryDetailsActivity.CreateIntent(a, typeof(AddressBookActivity), beacon, true, NavigationState.AddressBook));
            Device.Tap("ordering_to_text_entry_line");
            Device.Type("address_search_input", "1 Far");
            // Picks the search result row whose text is "1 Far Road".
            Device.TapItem("address_search_result", "1 Far Road");
            Device.Tap("done_button");

            Assert.IsType<LocationOutOfRangeActivity>(Device.CurrentActivity);
            Assert.Contains("1 Far Road", Text("time_and_location_location"));
            Assert.False(string.IsNullOrEmpty(Text("time_and_location_time")));
            Device.Tap("close_button");
            // Closing the out-of-range screen returns to the details screen, not to the address
            // book.
            Assert.IsType<DeliveryDetailsActivity>(Device.CurrentActivity);
        }

        /// <summary>Logs a new account in with a card on file and opens the card's screen: the account's email.</summary>
        string OpenASavedCard()
        {
            var email = _phone.LogInNewUser();
            // Adds the card through the app's user service and blocks on it. Assert.True fails the
            // test if the add was refused.
            Assert.True(BSClient.Instance.UserService.AddCreditCardAsync("4111111111111111", "123", "12", "2031", "02110").GetAwaiter().GetResult());
            // A fresh account, so Single expects exactly the one card just added.
            var card = BSClient.Instance.UserService.GetCreditCardsAsync().GetAwaiter().GetResult().Single();
            // The screen takes the card as JSON in its CreditCard extra.
            Device.Start(nameof(ViewCreditCardActivity), new Dictionary<string, object> { { "CreditCard", JsonConvert.SerializeObject(card) } });
            return email;
        }

        [Fact]
        public void ASavedCardIsViewedAndDeleted()
        {
            var email = OpenASavedCard();

            Assert.EndsWith("1111", Text("card_number"));
            // The expiration shows month and year as entered, "12" and "2031".
            Assert.Equal("12/2031", Text("expiration_date"));
            Device.Tap("expiration_date_question_mark");
            Assert.Equal("Expiration Date", Text("popup_title"));
            Device.Tap("popup_affirm_button");

            Device.Tap("delete_button");
            Device.Tap("popup_buttons", "Delete Card");

            Assert.Empty(_phone.Account(email).Cards);
            Assert.IsNotType<ViewCreditCardActivity>(Device.CurrentActivity);
            Assert.Empty(Device.Crashes);
        }

        [Fact]
        public void NeverMindKeepsTheCardAndItsDeleteButton()
        {
            var email = OpenASavedCard();

            Device.Tap("delete_button");
            // The delete button stays disabled while the confirmation popup is up, and it must be
            // enabled again after Never Mind.
            Assert.False(Device.Find("delete_button").Enabled);
            Device.Tap("popup_buttons", "Never Mind");

            Assert.Single(_phone.Account(email).Cards);
            Assert.True(Device.Find("delete_button").Enabled);
        }

        [Fact]
        public void ThePopupGalleryShowsEachPopup()
        {
            Device.Start(nameof(DebugPopupActivity));
            var expected = new Dictionary<DebugPopup, Type>
            {
                { DebugPopup.PopupAlertAffirmativeAndNegative, typeof(PopupAlert) },
                { DebugPopup.PopupAlertNoDetails, typeof(PopupAlert) },
                { DebugPopup.PopupAlertOneButton, typeof(PopupAlert) },
                { DebugPopup.PopupContactDriver, typeof(PopupContactDriver) },
                { DebugPopup.PopupCreditCardInfo, typeof(PopupCreditCardInfo) },
                { DebugPopup.PopupCreditCardInfoWithServerDetails, typeof(PopupCreditCardInfo) },
                { DebugPopup.PopupCustomAmount, typeof(PopupCustomAmount) },
                { DebugPopup.PopupEditPhoneNumber, typeof(PopupEditPhoneNumber) },
                { DebugPopup.PopupMenuIssueSelector, typeof(PopupMenuIssueSelector) },
                { DebugPopup.PopupMenuPicker, typeof(PopupRestaurantMenuPicker) },
                { DebugPopup.PopupOrderCancellationReason, typeof(PopupOrderCancellationReason) },
                { DebugPopup.PopupPromoCode, typeof(PopupPromoCode) },
                { DebugPopup.PopupScheduleDeliveryTime, typeof(PopupOrderDateTime) },
                { DebugPopup.PopupTaxesAndFees, typeof(PopupTaxesAndFees) },
                { DebugPopup.PopupTextEntry, typeof(PopupTextEntry) },
                { DebugPopup.PopupUnavailableReorderItems, typeof(PopupUnavailableReorderItems) },
                { DebugPopup.PopupUnlimited, typeof(PopupUnlimited) },
                { DebugPopup.PopupWhyOrderCanceled, typeof(PopupWhyOrderCanceled) },
                { DebugPopup.PopupWhyOrderCanceledNoCredit, typeof(PopupWhyOrderCanceled) },
            };
            // Assert.Equal compares the two sequences element by element, so the dictionary must
            // list every DebugPopup value in enum order. A value added to the enum fails here
            // until it is mapped above.
            Assert.Equal(Enum.GetValues<DebugPopup>(), expected.Keys);

            foreach (var (choice, popupType) in expected)
            {
                // Each choice is tapped by the text of its enum name.
                Device.Tap("debug_popup_choices", choice.ToString());
                Assert.IsType(popupType, Screen.CurrentPopup);
                if (choice == DebugPopup.PopupScheduleDeliveryTime)
                {
                    // The time picker needs a moment before any item shows as selected. The sleep
                    // and WaitIdle come first, then the rendering after the first "#time_picker"
                    // marker must contain a selected item.
                    Thread.Sleep(1200);
                    Device.WaitIdle();
                    Assert.Contains("[selected]", Device.Show().Split("#time_picker")[1]);
                }
                // Back must dismiss the popup, since the next choice is tapped on the gallery
                // itself.
                Device.Back();
                Assert.Null(Screen.CurrentPopup);
            }
            Assert.Empty(Device.Crashes);
        }
    }
}
