/*
 * Drives the checkout screen from the shared cart service. Construction requests cart validation,
 * RegisterOwner attaches the view by weak reference, and ReloadCartInfo then dismisses an empty
 * cart, starts a background validation, or refreshes the view directly. Validation and order
 * placement run off the UI thread. Their results return as OrderValidatedMessage and
 * OrderCreatedMessage through the subscriptions, and the handlers post view updates to the main
 * thread and report completion to CartValidationTracker. Tip options, the liquor confirmation text
 * and the estimated time all depend on the cart's order type.
 */
using DallaNix.Messages;
using DallaNix.Model.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DallaNix
{
    using Location = Xamarin.Essentials.Location;

    public class CheckoutPresenter : BasePresenter, ICheckoutPresenter
    {
        /// <summary>
        /// Set only by RegisterOwner. That call must come before any member that uses this field,
        /// because those members call TryGetTarget on it without a null check.
        /// </summary>
        private System.WeakReference<ICheckoutView> _viewRef;

        #region Public Methods
        
        public CheckoutPresenter()
        {
            // Requests validation up front; ReloadCartInfo reads NeedsValidation to decide whether
            // to start a server validation or refresh from cached cart data.
            BSClient.Instance.CartService.SetNeedsValidation();
        }

        /// <summary>
        /// Builds the text for a prompt shown when the cart's restaurant does not offer the
        /// requested order type. The description combines the cart's restaurant name with the enum
        /// name, for example "Pickup".
        /// </summary>
        public static void GetCartOrderTypeUnsupportedPopupText(OrderType requestedOrderType, out string title, out string description, out string affirmativeAction, out string negativeAction)
        {
            title = "Heads Up!";
            description = StringHelper.FormatEx("{0} doesn’t do {1} orders. Do you want to clear your cart and browse for a restaurant that does?", BSClient.Instance.CartService.RestaurantName, requestedOrderType.ToString());
            affirmativeAction = "YES, CLEAR MY CART";
            negativeAction = "NO THANKS";
        }

        public void RegisterOwner(ICheckoutView view)
        {
            _viewRef = new System.WeakReference<ICheckoutView>(view);
        }
        

        public IList<FoodMenuItem> GetCart()
        {
            return BSClient.Instance.CartService.CurrentCart;
        }

        public Groupeditem[] GetOrderGroupedItems()
        {
            return BSClient.Instance.CartService.OrderGroupedItems;
        } 

        public bool IsCartEmpty()
        {
            return GetCart().Count == 0;
        }

        public bool GetCartHasLiquor()
        {
            return BSClient.Instance.CartService.HasLiquor;
        }

        /// <summary>
        /// Fetches cards only for signed-in users. ConfigureAwait(true) resumes on the captured
        /// context, so the view call after the await runs where the caller was. The view receives
        /// null when there is no current card.
        /// </summary>
        public async Task EnsureCurrentCreditCard()
        {
            if (BSClient.Instance.AuthService.IsAuthenticated)
            {
                await BSClient.Instance.UserService.GetCreditCardsAsync().ConfigureAwait(true);

                if (_viewRef.TryGetTarget(out var view))
                {
                    view.ShowCurrentCreditCard(BSClient.Instance.UserService.CurrentCreditCard?.SavedCreditCard);
                }
            }
        }

        public string GetRestaurantName()
        {
            // Returns an empty string instead of null when the cart has no restaurant.
            return GetRestaurant()?.name ?? "";
        }

        public RestaurantInfo GetRestaurant()
        {
            return BSClient.Instance.CartService.CurrentRestaurant;
        }

        public void ReportViewCart()
        {
            BSClient.Instance.CartService.ReportViewCart();
        }

        public OrderType GetOrderType()
        {
            return BSClient.Instance.CartService.OrderType;
        }

        public async Task LaunchMapsForRestaurantDirections()
        {
                // Takes the coordinates from the restaurant's physical address and asks the device
                // maps app for driving directions.
                var location = new Location(
                    GetRestaurant().physicalAddress.Latitude,
                    GetRestaurant().physicalAddress.Longitude);
                var options = new MapLaunchOptions { NavigationMode = NavigationMode.Driving };

                await Map.OpenAsync(location, options);
        }

        /// <summary>
        /// Returns at once while the cart service is busy, so a call made during a validation does
        /// not start a second one. Otherwise an empty cart dismisses the view, a cart that needs
        /// validation starts a background validation, and any other cart is redrawn directly.
        /// </summary>
        public void ReloadCartInfo(bool showWaitingIndicator = true)
        {
            {
                if (BSClient.Instance.CartService.IsBusy)
                {
                    return;
                }

                if (IsCartEmpty())
                {
                    if (_viewRef.TryGetTarget(out var view))
                    {
                        view.Dismiss();
                    }
                }
                else if (BSClient.Instance.CartService.NeedsValidation)
                {
                    if (_viewRef.TryGetTarget(out var view))
                    {
                        // SetDriverTipInfo passes false here, so a tip change reloads without the
                        // spinner.
                        if (showWaitingIndicator)
                        {
                            view.ServerRequestStarted();
                        }

                        // Runs only while the view is alive. The validation result comes back as
                        // OrderValidatedMessage, and OnOrderValidated then calls UpdateCartInfo,
                        // which ends the spinner.
                        SafeTask.Run(() =>
                        {
                            DebugEx.Assert(BSClient.Instance.AuthService.IsAuthenticated);
                            // Marks the start for the tracker; OnOrderValidated reports
                            // UpdateCartResponseProcessed once the response has been handled.
                            CartValidationTracker.Instance.StartAuthenticatedValidation();
                            BSClient.Instance.CartService.ValidateOrder();
                        }, nameof(ReloadCartInfo));
                    }
                }
                else
                {
                    // The cart is already validated, so the view is refreshed from current cart
                    // data without a server call.
                    UpdateCartInfo();
                }
            }
        }
        
        /// <summary>
        /// Runs on the main thread. It ends the spinner and then takes one of two paths. If
        /// validation reported an unavailable location, it shows that error and resets the cart.
        /// Otherwise it maps the remaining errors onto the grouped items and refreshes all checkout
        /// fields.
        /// </summary>
        private void UpdateCartInfo()
        {
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(
                () =>
                {
                    if (_viewRef.TryGetTarget(out var view))
                    {
                        view.ServerRequestEnded();

                        var errors = BSClient.Instance.CartService.OrderValidationErrors;
                        // Location errors are looked up only when validation returned an error
                        // dictionary at all.
                        var locationErrors = errors != null ? OrderErrors.GetErrorsForCategory(OrderErrorCategory.UnavailableLocation, errors) : null;
                        if (locationErrors != null && locationErrors.Any())
                        {
                            // Shows only the first message of the first unavailable-location
                            // entry; each entry's Value is an array of messages.
                            view.ShowUnavailableRestaurantError("Unavailable Restaurant", locationErrors.First().Value[0]);
                            BSClient.Instance.CartService.Reset();
                        }
                        else
                        {
                            DebugEx.Assert(BSClient.Instance.AuthService.IsAuthenticated);
                            var groupedItems = BSClient.Instance.CartService.OrderGroupedItems;
                            var items = BSClient.Instance.CartService.OrderItems;

                            OrderErrors orderErrors = null;
                            if (errors != null)
                            {
                                orderErrors = OrderErrors.Process(OrderErrors.AuthenticatedErrors, errors, groupedItems);
                            }

                            // Errors are cleared both when none came back and when none matched a
                            // known authenticated error category.
                            if (orderErrors == null || orderErrors.Empty)
                            {
                                view.ClearErrors();
                            }
                            else
                            {
                                view.ShowOrderErrors(Presenter.FormatOrderErrors(orderErrors, GetOrderType()));
                            }

                            UpdateCheckoutInfo();
                        }
                        // Runs on both branches, so the view always learns whether checkout can
                        // proceed. The argument is inverted: true means the cart is not ready.
                        view.UpdateCartCompleted(!IsCartReady());
                    }
                });
        }

        /// <summary>
        /// ReloadCartInfo returns silently while the cart is busy. This method instead shows the
        /// spinner for the request already in flight, which that request's response handler later
        /// ends.
        /// </summary>
        public void TryReloadCartInfo()
        {
            if (BSClient.Instance.CartService.IsBusy)
            {
                // already busy, just start spinner
                if (_viewRef.TryGetTarget( out var view ))
                {
                    view.ServerRequestStarted();
                }
            }
            else
            {
                ReloadCartInfo( true );
            }
        }

        public bool IsCartReady()
        {
            return BSClient.Instance.CartService.IsCartReady();
        }
        
        /// <summary>
        /// Neither handler runs until SubscribeToServiceMessages has called this method.
        /// </summary>
        internal override IList<WeakSubscription> GetSubscriptions()
        {
            return new List<WeakSubscription>
            {
                BSMessage<OrderCreatedMessage>.Subscribe(
                    this,
                    OnOrderCreated ),
                BSMessage<OrderValidatedMessage>.Subscribe(
                    this,
                    OnOrderValidated )
            };
        }
        
        /// <summary>
        /// Refreshes every checkout field from the cart. Delivery shows the delivery address and
        /// instructions. Pickup shows the restaurant address and blank instructions. Any other
        /// order type throws before any field is updated.
        /// </summary>
        public void UpdateCheckoutInfo()
        {
            var orderType = GetOrderType();
            
            if (_viewRef.TryGetTarget(out var view))
            {
                switch (orderType)
                {
                    case OrderType.Delivery:
                        {
                            // An empty first address line sends null to the view instead of a
                            // partly formatted address.
                            string addressDisplay = StringHelper.IsNullOrEmpty(BSClient.Instance.CartService.DeliveryInfo.Address.AddressLine1) ? null : BSClient.Instance.CartService.DeliveryInfo.FormattedAddressLines1and2;
                            view.UpdateAddress(addressDisplay);

                            view.UpdateDeliveryInstructions(BSClient.Instance.CartService.DeliveryInfo.Notes, BSClient.Instance.CartService.DeliveryInfo.DeliveryDestinationType, BSClient.Instance.CartService.DeliveryInfo.LeaveAtDoor);
                        }
                        break;

                    case OrderType.Pickup:
                        view.UpdateAddress(BSClient.Instance.CartService.CurrentRestaurant.physicalAddress.FormatAsAddress1City());
                        view.UpdateDeliveryInstructions(null, DeliveryDestinationType.NotSet, false);
                        break;

                    default:
                        throw new ArgumentOutOfRangeException("cartOrderType", $"{orderType}");
                }

                var phone = BSClient.Instance.CartService.CustomerPhone;
                // Only a non-empty number is formatted; null or "" reaches the view unchanged.
                if (!string.IsNullOrEmpty(phone))
                {
                    phone = Presenter.FormatPhoneNumber(phone);
                }
                view.UpdatePhone( phone );

                view.UpdateOrderType(orderType);

                // For pickup the options are null, while the current tip amount is still passed.
                view.UpdateTipAmount( GetTipOptions(), GetCurrentDriverTipAmount() );

                view.UpdateTotal(BSClient.Instance.CartService.Total);

                UpdateEstimatedCompletedTimeInfo(view);
            }
        }

        /// <summary>
        /// Stores the notes on the cart's delivery info, then sends them back to the view together
        /// with the existing destination type and leave-at-door flag.
        /// </summary>
        public void UpdateDeliveryInstructions( string instructions )
        {
            BSClient.Instance.CartService.DeliveryInfo.Notes = instructions;
            if (_viewRef.TryGetTarget( out var view ))
            {
                view.UpdateDeliveryInstructions(instructions, BSClient.Instance.CartService.DeliveryInfo.DeliveryDestinationType, BSClient.Instance.CartService.DeliveryInfo.LeaveAtDoor);
            }
        }

        /// <summary>
        /// Sends only the digits of the number, along with the stored user name and promo flag. The
        /// profile update is started without being awaited, so the view shows the number as typed
        /// before the server replies.
        /// </summary>
        public void UpdatePhoneNumber( string phoneNumber )
        {
            BSClient.Instance.UserService.UpdateUserProfileAsync(
                BSClient.Instance.DataService.UserName,
                Presenter.GetDigitsOnly( phoneNumber ),
                BSClient.Instance.DataService.IsPromoSubscribed );

            // still call this as we want to show the original number in case the formatting doesn't work correctly
            if (_viewRef.TryGetTarget( out var view ))
            {
                view.UpdatePhone( phoneNumber );
            }
        }
        
        #region Tips
        /// <summary>
        /// Returns the array of tip options.
        /// </summary>
        public string[] GetTipOptions()
        {
            // Pickup has no driver tip, so no options are returned. Delivery formats the cart's
            // own tip options.
            if (GetOrderType() == OrderType.Pickup)
            {
                return null;
            }
            else
            {
                return FormatTipOptions(BSClient.Instance.CartService.DriverTipOptions);
            }
        }

        public double GetCurrentDriverTipAmount()
        {
            // A tip already chosen for saving takes precedence; otherwise the cart's default
            // amount is used.
            return BSClient.Instance.CartService.DriverTipToSave ?? BSClient.Instance.CartService.DefaultTipAmount;
        }

        /// <summary>
        /// Records the tip, updates the tip display, and passes a null total while the cart reloads
        /// without the spinner. The view update and the reload both happen only while the view is
        /// alive.
        /// </summary>
        public void SetDriverTipInfo( float tipAmount )
        {
            BSClient.Instance.CartService.SetDriverTipAmount(
                false,
                tipAmount );

            if (_viewRef.TryGetTarget( out var view ))
            {
                view.UpdateTipAmount(GetTipOptions(), tipAmount);
                view.UpdateTotal(null);

                ReloadCartInfo( false );
            }
        }

        public void SetSpecialInstructions( string instructions )
        {
            BSClient.Instance.CartService.SpecialInstructions = instructions;
        }

        /// <summary>
        /// Reports the purchase start, then, only if the view is alive, starts the spinner, writes
        /// a saved address back to the user's address book, and creates the order on a background
        /// task. The result arrives through OnOrderCreated.
        /// </summary>
        public void PlaceOrder()
        {
            DebugEx.Assert(BSClient.Instance.AuthService.IsAuthenticated);
            var restaurantId = BSClient.Instance.CartService.RestaurantName;
            var items = BSClient.Instance.CartService.CurrentCart;
            BSClient.Instance.DeviceService.ReportInitiatePurchase(restaurantId, items );

            if (_viewRef.TryGetTarget( out var view ))
            {
                view.ServerRequestStarted();

                var deliveryInfo = BSClient.Instance.CartService.DeliveryInfo;
                // Only addresses already saved to the account are written back; an address entered
                // only for this order is not.
                if (deliveryInfo.Address.IsSaved)
                {
                    BSClient.Instance.UserService.UpdateDeliveryInfoAsync( deliveryInfo.Id, deliveryInfo.ToUpdateObject(GetOrderType()) );
                }

                // Marks the placement start for the tracker; OnOrderCreated reports
                // UpdateCartResponseProcessed when it finishes.
                CartValidationTracker.Instance.StartPlaceOrder();
                SafeTask.Run(() => BSClient.Instance.CartService.CreateOrder(), nameof(PlaceOrder));
            }
        }

        public bool IsAddressDeliverable()
        {
            // True when the cart service reports no errors for the current address.
            return !BSClient.Instance.CartService.CurrentAddressHasErrors;
        }

        public DeliveryInfo GetDeliveryInfo()
        {
            // don't need to create a copy, CheckoutPresenter creates a new presenter every time before it's presented
            return BSClient.Instance.CartService.DeliveryInfo;
        }

        public double GetOrderSubtotal()
        {
            return BSClient.Instance.CartService.Subtotal;
        }

        /// <summary>
        /// The title depends on the order type; any type other than delivery or pickup throws.
        /// </summary>
        public string GetPopupLiquorConfirmTitle()
        {
            var orderType = GetOrderType();
            switch (orderType)
            {
                case OrderType.Delivery:
                    return "Must Be 21+ To Receive This Order.";

                case OrderType.Pickup:
                    return "Must Be 21+ To Pick Up This Order.";

                default:
                    throw new ArgumentOutOfRangeException("orderType", orderType, "Unexpected order type for popup liquor confirmation title");
            }
        }

        /// <summary>
        /// The delivery text also states the fee for a failed handoff. Any type other than delivery
        /// or pickup throws.
        /// </summary>
        public string GetPopupLiquorConfirmDescription()
        {
            var orderType = GetOrderType();
            switch (orderType)
            {
                case OrderType.Delivery:
                    return @"By tapping Agree and Continue, you certify that you are of legal age and will present a valid US government ID and personally receive this order. Failure to meet these requirements will result in a $20 fee and the alcohol will not be refunded.";

                case OrderType.Pickup:
                    return @"By tapping Agree and Continue, you certify that you are of legal age and will present a valid US government ID and personally pick up this order.";

                default:
                    throw new ArgumentOutOfRangeException("orderType", orderType, "Unexpected order type for popup liquor confirmation title");
            }
        }
        #endregion Tips

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Ends the spinner and then picks one outcome. An invalid message shows a network error. A
        /// paid response shows the created order. An unpaid response shows its known errors
        /// formatted, or a generic unexpected error when it has no known errors. Every view call is
        /// posted to the main thread.
        /// </summary>
        private void OnOrderCreated(OrderCreatedMessage message)
        {
            if (_viewRef.TryGetTarget(out var view))
            {
                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(
                    () => view.ServerRequestEnded() );

                if (!message.IsValid)
                {
                    BSClient.Instance.DeviceService.BeginInvokeOnMainThread(
                        () => view.ShowOrderErrors(Resources.PossibleNetworkError) );
                }
                else
                {
                    // Only an explicit true counts as paid; any other value is handled as a failed
                    // placement.
                    if (message.Response.isPaid == true)
                    {
                        BSClient.Instance.DeviceService.BeginInvokeOnMainThread(
                            () => view.ShowOrderCreated(message.Response.ToOrder()) );
                    }
                    else
                    {
                        // The estimated time is refreshed even when placement failed.
                        UpdateEstimatedCompletedTimeInfo(view);

                        if (message.Response.errors.Any())
                        {
                            // When the response has no order, the grouped items are passed as
                            // null.
                            var orderErrors = OrderErrors.Process(OrderErrors.OrderPlacementErrors, message.Response.errors, message.Response.order?.GroupedItems);
                            if (orderErrors.Empty)
                            {
                                // still an error! (or an unknown error type)
                                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(
                                    () =>
                                    {
                                        view.ShowOrderErrors(Resources.UnexpectedError);
                                        MarketingLogger.PlaceOrderFailed(message.Response.order, Resources.UnexpectedError);
                                        TrackOrderErrors(message.Response.errors);
                                    });
                            }
                            else
                            {
                                BSClient.Instance.DeviceService.BeginInvokeOnMainThread(
                                    () =>
                                    {
                                        var errorMessage = Presenter.FormatOrderErrors(orderErrors, GetOrderType());
                                        MarketingLogger.PlaceOrderFailed(message.Response.order, errorMessage);
                                        view.ShowOrderErrors(errorMessage.Trim());
                                    });
                            }
                            // Debug-only check that a failed delivery placement carries no address
                            // error.
                            DebugEx.Assert((GetOrderType() != OrderType.Delivery) || !orderErrors.HasAddressError);
                        }
                        else
                        {
                            // still an error! (or an unknown error type)
                            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(
                                () =>
                                {
                                    view.ShowOrderErrors(Resources.UnexpectedError);
                                    TrackOrderErrors(message.Response.errors);
                                });
                        }
                    }
                }
            }
            // else view is gone, just go away
            CartValidationTracker.Instance.UpdateCartResponseProcessed();
        }

        /// <summary>
        /// A valid result and an unavailable restaurant both go through UpdateCartInfo, which
        /// detects the unavailable location from the cart's validation errors itself. Any other
        /// result ends the spinner and shows a network error, if the view is alive.
        /// </summary>
        private void OnOrderValidated(OrderValidatedMessage message)
        {
            var result = message.Result;
            switch (result)
            {
                case OrderValidatedResult.IsValid:
                case OrderValidatedResult.UnavailableRestaurant:
                    UpdateCartInfo();
                    break;

                default:
                    BSClient.Instance.DeviceService.BeginInvokeOnMainThread(
                        () =>
                        {
                            if (_viewRef.TryGetTarget(out var view))
                            {
                                view.ServerRequestEnded();
                                view.ShowOrderErrors(Resources.PossibleNetworkError);
                            }
                        } );
                    break;
            }

            CartValidationTracker.Instance.UpdateCartResponseProcessed();
        }

        /// <summary>
        /// Builds the text from cart and catalog state on the calling thread and posts only the
        /// view call to the main thread. For an ASAP order it formats the catalog's
        /// minutes-to-complete. Otherwise it formats the expected date, and for pickup it prefixes
        /// "Pick up ".
        /// </summary>
        private void UpdateEstimatedCompletedTimeInfo(ICheckoutView view)
        {
            string timeText;
            var expectedDateTime = BSClient.Instance.CartService.GetExpectedDateTime();
            var orderType = BSClient.Instance.CartService.OrderType;

            if (BSClient.Instance.CatalogService.IsExpectedDateTimeAsap)
            {
                var minutesToComplete = BSClient.Instance.CatalogService.MinutesToCompleteOrder;
                timeText = Presenter.FormatTimeForAsap(orderType, minutesToComplete, false);
            }
            else
            {
                timeText = Presenter.FormatDateForCheckout(orderType, expectedDateTime);
                if (orderType == OrderType.Pickup)
                {
                    timeText = StringHelper.FormatEx("Pick up {0}", timeText);
                }
            }

            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(
                () => view.ShowEstimatedCompletedTimeText(timeText) );
        }

        /// <summary>
        /// Parses each key as an amount and keeps only positive ones. A whole amount becomes "$N",
        /// and a fractional one uses the dictionary value as its label. "Custom" is always
        /// appended. For example, {"4":"$4.00","2.5":"$2.50","0":"None"} gives
        /// ["$4","$2.50","Custom"]. A null or empty dictionary returns null, not just "Custom".
        /// </summary>
        private string[] FormatTipOptions(IDictionary<string, string> tipOptions)
        {
            if (tipOptions == null || tipOptions.Count == 0)
            {
                return null;
            }

            var options = new List<string>(tipOptions.Count);
            foreach (var tipOption in tipOptions)
            {
                if (float.TryParse(tipOption.Key, out var amount) && amount > 0f)
                {
                    if (Math.Round(amount) == amount)
                    {
                        // Drops the fraction by casting, so 4.0 is shown as "$4" rather than
                        // "$4.0".
                        options.Add(string.Format("${0}", (int)amount));
                    }
                    else
                    {
                        options.Add(tipOption.Value);
                    }
                }
            }
            options.Add("Custom");
            return options.ToArray();
        }

        private void TrackOrderErrors(Dictionary<string, string[]> errors)
        {
            BSClient.Instance.DeviceService.TrackOrderValidationErrors(errors);
        }

        #endregion Private Methods

        /// <summary>
        /// Labels in the same shape FormatTipOptions produces, ending with "Custom".
        /// </summary>
        public static string[] DefaultTipOptions = new[] { "$4", "$6", "$8", "Custom" };

        #region Public Methods
        /// <summary>
        /// For delivery, sums the prices of items typed as driver or staff tips. For example, a
        /// driver tip of 5, a staff tip of 2 and food at 20 give 7, and an order with no tip items
        /// gives 0. Pickup returns null, and any other order type throws.
        /// </summary>
        public static double? CalculateTip(IEnumerable<Item> orderItems, OrderType orderType)
        {
            switch (orderType)
            {
                case OrderType.Delivery:
                    return orderItems.Sum(i => (OrderItemType)i.type == OrderItemType.DriverTip || (OrderItemType)i.type == OrderItemType.StaffTip ? i.price : 0);

                case OrderType.Pickup:
                    return null;

                default:
                    throw new ArgumentOutOfRangeException("orderType", $"{orderType}");
            }
        }
        #endregion
    }
}
