/*
 * Presenter for the order review screen. It forwards cart queries and edits to the shared cart
 * service on BSClient.Instance and pushes the results to a weakly held view. ReloadCartInfo takes
 * one of three paths: it dismisses the view when the cart is empty, starts a background validation
 * when the service needs one, or refreshes the view directly. Validation results come back through
 * the OrderValidatedMessage and CartContentsChangedMessage subscriptions. Both lead to
 * UpdateCartInfo, which runs on the main thread and sends errors, grouped items and charge totals
 * to the view. A removal counter drives a short-lived undo button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using DallaNix.Messages;
using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// Cart data lives in the cart service. This class keeps only per-screen state: the undo
    /// counter, the weak view reference and the credit payment it has already adjusted.
    /// </summary>
    public class OrderReviewPresenter : BasePresenter, IOrderReviewPresenter
    {
        /// <summary>
        /// Zero means no undo is pending. Each removal increments it, so a waiting
        /// ShowUndoButtonIfNecessary call can tell whether another removal or an undo happened
        /// during its delay.
        /// </summary>
        private int _undoOperationId = 0;
        /// <summary>
        /// Held weakly so the presenter does not keep the screen alive. Every use goes through
        /// TryGetTarget and quietly does nothing once the view is gone.
        /// </summary>
        private WeakReference<IOrderReviewView> _viewRef;
        private OrderResponseLocation _mostRecentRestaurantInfo;
        /// <summary>
        /// The user_credit payment object whose amount has already had the tip subtracted. Checking
        /// it stops repeated refreshes with the same object from subtracting the tip twice.
        /// </summary>
        private Payment _adjustedCreditPayment;

        public void RegisterOwner(IOrderReviewView view)
        {
            // The reload and undo methods dereference _viewRef without a null check, so this must
            // run before them.
            _viewRef = new WeakReference<IOrderReviewView>(view);
        }

        public IList<FoodMenuItem> GetCart()
        {
            return BSClient.Instance.CartService.CurrentCart;
        }

        public void ClearOrder()
        {
            BSClient.Instance.CartService.Reset();
        }

        public Groupeditem[] GetOrderGroupedItems()
        {
            return BSClient.Instance.CartService.OrderGroupedItems;
        }

        /// <summary>
        /// Returns at once when a request is in flight, because that response will refresh the
        /// screen anyway.
        /// </summary>
        public void ReloadCartInfo()
        {
            // If already making a request, don't bother making another
            if (BSClient.Instance.CartService.IsBusy) {
                return;
            }

            // If the cart is empty then just dismiss the screen as there is no point looking further
            if (IsCartEmpty()) {
                IOrderReviewView viewForDismiss;
                if (_viewRef.TryGetTarget(out viewForDismiss))
                    viewForDismiss.Dismiss();
                return;
            }

            // Copies the weak reference so the background path below reads the view through it.
            var view = _viewRef;

            // If cart service needs validation for empty items, do it. Upon response it will
            // automatically propagate a CartChangedMessage to this view to update the view
            if (BSClient.Instance.CartService.NeedsValidation) {
                if (view.TryGetTarget(out IOrderReviewView orderReviewView)) {
                    // Starts the busy state before the request. It is ended by ServerRequestEnded
                    // in UpdateCartInfo or in the error branch of OnOrderValidated.
                    orderReviewView.ServerRequestStarted();

                    SafeTask.Run(() =>
                    {
                        // Saves the driver tip and cash flag, then zeroes the tip so the
                        // validation call runs with no driver tip. The saved pair is written back
                        // once validation returns.
                        var originalDriverTip = BSClient.Instance.CartService.DriverTipToSave;
                        var originalIsCashTip = BSClient.Instance.CartService.IsCashTip;
                        BSClient.Instance.CartService.SetDriverTipAmount(false, 0);

                        // Signed-in users get a full order validation and guests only an item
                        // validation. The tracker records which kind started, and the message
                        // handlers later report the response as processed.
                        if (BSClient.Instance.AuthService.IsAuthenticated) {
                            CartValidationTracker.Instance.StartAuthenticatedValidation();
                            BSClient.Instance.CartService.ValidateOrder();
                        } else {
                            CartValidationTracker.Instance.StartNonAuthenticatedValidation();
                            BSClient.Instance.CartService.ValidateItems();
                        }

                        BSClient.Instance.CartService.SetDriverTipAmount(originalIsCashTip, originalDriverTip);
                    }, "ReloadCartInfo");
                }
            } else {
                // Otherwise, just update the cart info
                UpdateCartInfo();
            }
        }

        /// <summary>
        /// When a request is already running, this only shows the busy state, since that request's
        /// response will update the view. Otherwise it performs a normal reload.
        /// </summary>
        public void TryReloadCartInfo()
        {
            // If already waiting for a server response then give up, as user will receive response to current request
            // Typical use for this method is to execute ReloadCartInfo once whatever task is holding things up completes
            if (BSClient.Instance.CartService.IsBusy) {
                if (_viewRef.TryGetTarget(out var view)) {
                    view.ServerRequestStarted();
                }
                return;
            }

            ReloadCartInfo();
        }

        public bool IsCartEmpty()
        {
            // ReloadCartInfo uses this to decide whether to dismiss the screen.
            return GetCart().Count == 0;
        }

        public bool GetCartHasLiquor()
        {
            return BSClient.Instance.CartService.HasLiquor;
        }

        public string GetCartRestaurantInstructions()
        {
            return BSClient.Instance.CartService.SpecialInstructions;
        }

        public void SetCartRestaurantInstructions(string instructions)
        {
            // Blank or whitespace-only text is stored as null and anything else is trimmed, so "
            // no onions " becomes "no onions". SetSpecialInstructions further down stores its
            // argument unchanged.
            if (string.IsNullOrWhiteSpace(instructions)) {
                BSClient.Instance.CartService.SpecialInstructions = null;
            } else {
                BSClient.Instance.CartService.SpecialInstructions = instructions.Trim();
            }
        }

        public void SetCartSendUtensils(bool sendUtensils)
        {
            BSClient.Instance.CartService.SendUtensils = sendUtensils;
        }

        public string GetRestaurantName()
        {
            return GetRestaurant().name;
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

        /// <summary>
        /// Compares against the catalog service's order type, not the cart's. If the types match,
        /// it returns Success without calling anything. It reloads the cart only after a successful
        /// change.
        /// </summary>
        public SetOrderTypeResult TrySetOrderType(OrderType orderType)
        {
            var result = SetOrderTypeResult.Success;
            if (orderType != BSClient.Instance.CatalogService.OrderType) {
                result = BSClient.Instance.CatalogService.TrySetOrderType(orderType);
                if (result == SetOrderTypeResult.Success) {
                    ReloadCartInfo();
                }
            }

            return result;
        }

        /// <summary>
        /// Once the offer is checked, it returns a fixed platform message, and an empty string on
        /// platforms other than iOS and Android. Otherwise it builds the sales pitch from
        /// UnlimitedInfo.
        /// </summary>
        public string GetUnlimitedDetails()
        {
           var unlimitedDetails = string.Empty;
            if (BSClient.Instance.CartService.UnlimitedOfferChecked) {
                if (DeviceInfo.Platform == DevicePlatform.iOS) {
                    unlimitedDetails = "Your benefits start now!";
                } else if (DeviceInfo.Platform == DevicePlatform.Android) {
                    unlimitedDetails = "Whoop! Best decision you ever made.\nYou are now part of Unlimited. Let the \nsavings begin!";
                }
            } else {
                var unlimidedInfo = BSClient.Instance.CartService.UnlimitedInfo;
                // The inserted fragment supplies the punctuation. With a 30-day trial the sentence
                // reads "...within a 5 mile radius. Try DallaNix Unlimited free for 30 days,
                // <rate>/month thereafter. No commitments...". Without a trial it reads "...radius
                // for <rate>/month. No commitments...".
                var evaluationPeriodString = unlimidedInfo.HasEvaluationPeriod ?
                    StringHelper.FormatEx(". Try DallaNix Unlimited free for {0} days, {1}/month thereafter.", unlimidedInfo.EvaluationPeriod, Presenter.FormatCurrency(unlimidedInfo.Rate)) :
                    StringHelper.FormatEx(" for {0}/month.", unlimidedInfo.Rate.ToString("C"));

                unlimitedDetails = StringHelper.FormatEx("Get unlimited free deliveries on orders from restaurants within a {0} mile radius{1} No commitments, cancel anytime.", unlimidedInfo.MaxRange, evaluationPeriodString);
            }

            return unlimitedDetails;
        }

        /// <summary>
        /// Setting the flag reloads the cart so totals and the view reflect the new offer choice.
        /// </summary>
        public bool UnlimitedOfferChecked
        {
            get {
                return BSClient.Instance.CartService.UnlimitedOfferChecked;
            }
            set {
                BSClient.Instance.CartService.UnlimitedOfferChecked = value;
                ReloadCartInfo();
            }
        }

        public UnlimitedInfo GetUnlimitedInfo()
        {
            return BSClient.Instance.CartService.UnlimitedInfo;
        }

        public void ReportUnlimitedOffered()
        {
            BSClient.Instance.CartService.ReportUnlimitedOffered();
        }

        public async Task<string> ValidatePromoCode(string promoCode)
        {
            // Starts as the network error text and is replaced by the service's answer when the
            // call returns. A null or empty result means the code was accepted.
            string errors = Resources.PossibleNetworkError;
            // ConfigureAwait(true) resumes on the caller's context, so the logging and the return
            // happen there.
            await SafeTask.Run(async () => {
                errors = await BSClient.Instance.CartService.ValidatePromoCode(promoCode);
            }, "ValidatePromoCode").ConfigureAwait(true);

            if (string.IsNullOrEmpty(errors)) {
                MarketingLogger.PromoCodeSucceeded(BSClient.Instance.CartService.CurrentRestaurantId, promoCode);
            } else {
                MarketingLogger.PromoCodeFailed(BSClient.Instance.CartService.CurrentRestaurantId, promoCode, errors);
            }

            return errors;
        }

        public string GetCurrentPromoCode()
        {
            return BSClient.Instance.CartService.PromoCode;
        }

        public bool IsCartReady()
        {
            return BSClient.Instance.CartService.IsCartReady();
        }

        /// <summary>
        /// Both messages end in UpdateCartInfo. They are the way a validation started by
        /// ReloadCartInfo reaches the screen.
        /// </summary>
        internal override IList<WeakSubscription> GetSubscriptions()
        {
            return new List<WeakSubscription> {
                BSMessage<CartContentsChangedMessage>.Subscribe(this, OnCartContentsChanged),
                BSMessage<OrderValidatedMessage>.Subscribe(this, OnOrderValidated)
            };
        }

        /// <summary>
        /// Splits raw order items into the separate charge rows the review screen shows. Every out
        /// value starts as null or zero. When orderItems is null, all of them stay that way except
        /// filteredOrderItems, which becomes an empty list.
        /// </summary>
        public static void GetOrderItems(
                OrderType orderType,
                IEnumerable<Item> orderItems,
                IEnumerable<Payment> paymentItems,
                out IList<Item> filteredOrderItems,
                out double? deliveryCharge,
                out double? serviceCharge,
                out double? tip,
                out string promoCode,
                out double? promoCodeAmount,
                out double taxesAndFees,
                out IEnumerable<Item> taxesAndFeesItems)
        {
            filteredOrderItems = null;
            deliveryCharge = null;
            serviceCharge = null;
            tip = null;
            promoCode =  null;
            promoCodeAmount = null;
            taxesAndFees = 0;
            taxesAndFeesItems = null;
            if (orderItems != null) {
                // CalculateDeliveryCharge returns a sum, which is 0 when no delivery item exists.
                // So deliveryCharge is non-null whenever orderItems is given.
                deliveryCharge = CalculateDeliveryCharge(orderItems);
                tip = CheckoutPresenter.CalculateTip(orderItems, orderType);
                serviceCharge = CalculateServiceCharge(orderItems, orderType);
                taxesAndFees = CalculateTaxesAndFees(orderItems, out taxesAndFeesItems);
                promoCodeAmount = CalculatePromoCode(paymentItems, out promoCode);
                // Drops food items, which are shown as grouped items, and every type that already
                // has its own row: delivery, tips, service charges and taxes. What remains is
                // passed to the view as extra charge lines.
                filteredOrderItems = orderItems.Where(i =>
                    (OrderItemType)i.type != OrderItemType.FoodItem &&
                    (OrderItemType)i.type != OrderItemType.DeliveryCharge &&
                    (OrderItemType)i.type != OrderItemType.DriverTip &&
                    (OrderItemType)i.type != OrderItemType.StaffTip &&
                    (OrderItemType)i.type != OrderItemType.ServiceCharge &&
                    (OrderItemType)i.type != OrderItemType.DispatchServiceCharge &&
                    (OrderItemType)i.type != OrderItemType.SalesTax &&
                    (OrderItemType)i.type != OrderItemType.OtherTax
                ).ToList();
            }

            // Callers can rely on a non-null list.
            if (filteredOrderItems == null) {
                filteredOrderItems = new List<Item>();
            }
        }

        public void SetSpecialInstructions(string instructions)
        {
            BSClient.Instance.CartService.SpecialInstructions = instructions;
        }

        public void RemoveFoodMenuItem(FoodMenuItem foodMenuItem)
        {
            // Bumping the undo counter after the removal makes the next UpdateCartInfo show the
            // undo button.
            BSClient.Instance.CartService.RemoveFood(foodMenuItem.CartItemId, true);
            _undoOperationId++;
            ReloadCartInfo();
        }

        public bool IsAddressDeliverable()
        {
            return !BSClient.Instance.CartService.CurrentAddressHasErrors;
        }

        public DeliveryInfo GetDeliveryInfo()
        {
            return BSClient.Instance.CartService.DeliveryInfo;
        }

        /// <summary>
        /// Resetting the counter to 0 means a ShowUndoButtonIfNecessary call still waiting will
        /// find its saved id no longer matches and leave the button alone. The button is hidden
        /// here instead.
        /// </summary>
        public void UndoLastFoodItemRemoval()
        {
            BSClient.Instance.CartService.UndoLastFoodItemRemoval();
            _undoOperationId = 0;
            if (_viewRef.TryGetTarget(out var view)) {
                view.HideUndoButton();
            }
            ReloadCartInfo();
        }

        public void ClearUndo()
        {
            // Only the counter is reset. The view's undo button is not touched here.
            BSClient.Instance.CartService.ClearUndo();
            _undoOperationId = 0;
        }

        /// <summary>
        /// First looks for a cart item that matches the grouped item. If none matches, it falls
        /// back to position, which needs the cart and the grouped array to have the same length.
        /// </summary>
        public FoodMenuItem GetFoodMenuItemFromGroupedItem(Groupeditem groupedItem)
        {
            var cart = GetCart();
            FoodMenuItem foodItem = cart.FirstOrDefault(cartItem => cartItem.Matches(groupedItem));

            if (foodItem == null) {
                var cartFromOrder = GetOrderGroupedItems();
                if (cart.Count != cartFromOrder.Length) {
                    throw new Exception(string.Format("Current cart food item count differs from order cart. " +
                        "Failed to find item in cart for id: {0}.", groupedItem.id));
                }

                // Looks up the grouped item by reference, not by value. For example, the third
                // grouped item maps to cart element 2. If the item is not in the array, FindIndex
                // gives -1 and ElementAt throws.
                int index = Array.FindIndex(cartFromOrder, item => ReferenceEquals(item, groupedItem));
                foodItem = cart.ElementAt(index);

                // The positional match is accepted only when the ids agree. Otherwise it logs both
                // collections and throws.
                if (foodItem.id != groupedItem.id) {
                    // Track a little extra info in the event that this throws
                    BSClient.Instance.DeviceService.TrackEvent("GetFoodMenuItemFromGroupedItem Error",
                        properties: new Dictionary<string, string> {
                            { "CurrentCart", cart.ToString() },
                            { "OrderCart", cartFromOrder.ToString() }
                        });
                    throw new Exception(string.Format("Could not find item in cart service matching id: {0}.", groupedItem.id));
                }
            }

            return foodItem;
        }

        /// <summary>
        /// Only Delivery and Pickup have wording. Any other order type throws.
        /// </summary>
        public string GetPopupLiquorConfirmTitle()
        {
            var orderType = GetOrderType();
            switch (orderType) {
                case OrderType.Delivery:
                    return "Must Be 21+ To Receive This Order.";
                case OrderType.Pickup:
                    return "Must Be 21+ To Pick Up This Order.";
                default:
                    throw new ArgumentOutOfRangeException(nameof(orderType), orderType, "Unexpected order type for popup liquor confirmation title");
            }
        }

        /// <summary>
        /// The two cases match those of GetPopupLiquorConfirmTitle, and any other order type throws
        /// the same way.
        /// </summary>
        public string GetPopupLiquorConfirmDescription()
        {
            var orderType = GetOrderType();
            switch (orderType) {
                case OrderType.Delivery:
                    return "By tapping Agree and Continue, you certify that you are of legal age and will present a valid US government ID and personally receive this order. Failure to meet these requirements will result in a $20 fee and the alcohol will not be refunded.";
                case OrderType.Pickup:
                    return "By tapping Agree and Continue, you certify that you are of legal age and will present a valid US government ID and personally pick up this order.";
                default:
                    throw new ArgumentOutOfRangeException(nameof(orderType), orderType, "Unexpected order type for popup liquor confirmation title");
            }
        }

        public double GetSmallOrderFee()
        {
            return BSClient.Instance.CartService.SmallFee;
        }

        public string GetOtherTaxMessage()
        {
            return BSClient.Instance.CartService.OtherTaxMessage;
        }

        public string GetSmallOrderFeeMessage()
        {
            return BSClient.Instance.CartService.SmallFeeMessage;
        }

        /// <summary>
        /// The restaurant-unavailable result also refreshes. UpdateCartInfo then finds the
        /// UnavailableLocation error, shows it and resets the cart.
        /// </summary>
        private void OnOrderValidated(OrderValidatedMessage message)
        {
            switch (message.Result) {
                // this is considered to be valid even when the restaurant becomes unavailable
                case OrderValidatedResult.IsValid:
                case OrderValidatedResult.UnavailableRestaurant:
                    UpdateCartInfo();
                    break;
                case OrderValidatedResult.Unauthorized:
                    // A rejected token logs the user out instead of refreshing the screen.
                    BSClient.Instance.AuthService.Logout(new Dictionary<string, string> { { "reason", "Token no longer valid" } });
                    break;
                default:
                    // Every other result ends the busy state and shows the generic network error
                    // on the main thread.
                    BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() => {
                        if (_viewRef.TryGetTarget(out var view)) {
                            view.ServerRequestEnded();
                            view.ShowOrderErrors(Resources.PossibleNetworkError, null);
                        }
                    });
                    break;
            }
            // Runs for every result, so each validation started through the tracker is marked as
            // processed.
            CartValidationTracker.Instance.UpdateCartResponseProcessed();
        }

        private void OnCartContentsChanged(CartContentsChangedMessage message)
        {
            // This message comes in a number of forms from the cart service. Don't update cart info
            // unless we have an order in place. Use that are ok with that.

            if (BSClient.Instance.CartService.OrderGroupedItems != null) {
                // Refreshes and marks the response processed only when an order response exists,
                // since the view needs OrderGroupedItems to draw anything.
                UpdateCartInfo();
                CartValidationTracker.Instance.UpdateCartResponseProcessed();
            }
        }

        /// <summary>
        /// Fills ProcessedOptions on grouped items that lack them. These objects are the cart
        /// service's own, so later refreshes reuse the filled lists.
        /// </summary>
        private void UpdateOrderContents(IOrderReviewView view, Groupeditem[] groupedItems, Item[] orderItems, Payment[] payments)
        {
            if (groupedItems != null) {
                foreach (var groupedItem in groupedItems) {
                    if (groupedItem.ProcessedOptions == null || !groupedItem.ProcessedOptions.Any()) {
                        groupedItem.ProcessedOptions = ReceiptViewPresenter.ProcessOptionsForItem(groupedItem);
                    }
                }
            }

            // Pass list of itmes from order and use that to show grouped item list in order receipt
            // where each item represents a food presenter but each referring to the same order item
            // for cost, etc. This endeavors to make it so the backend shape of the order receipt
            // should not matter in how we show data for it
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() => view.ShowCartItems(groupedItems ?? new Groupeditem[0]));

            var orderType = BSClient.Instance.CartService.OrderType;
            // Computes all charge buckets before posting to the main thread. The closure below
            // then uses these locals.
            GetOrderItems(orderType, orderItems, payments, out IList<Item> filteredOrderItems, out double? deliveryCharge, out double? serviceCharge, out double? tip, out string promoCode, out double? promoCodeAmount, out double taxesAndFees, out IEnumerable<Item> taxesAndFeesItems);

            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() => {
                // Non-legacy orders will always send a tip option list
                DebugEx.Assert(orderType != OrderType.Delivery || BSClient.Instance.CartService.DriverTipOptions != null, "TipOptions should be set for delivery.");

                // We should ignore the promo code set in cart service (which was from the cart update request), and use the response
                // order instead because in the cart validation the promo code is checked and ignored, if invalid
                DebugEx.Assert(StringHelper.IsNullOrEmpty(promoCode) || promoCode == BSClient.Instance.CartService.PromoCode, "Promo code should be empty or the same as we sent");
                // The response's gift-card name is only checked against the sent code, and the
                // cart service's code is what gets displayed.
                promoCode = BSClient.Instance.CartService.PromoCode;

                // We should not use the total from the backend directly as the backend always takes the total of tips + charges
                // (including the fake charge tip which is not actually presentable) + cash tips, whereas we want to exclude the
                // fake charge tip when display it on the backend and we never want to show cash tip on the UI.
                var updatedTotal = BSClient.Instance.CartService.Total - tip.GetValueOrDefault();
                updatedTotal = Math.Max(updatedTotal, 0);

                var paymentCredit = payments.FirstOrDefault(p => p.type == "user_credit");
                // Only a positive credit that has not been adjusted before is reduced. For
                // example, 10.00 credit with a 3.00 tip becomes 7.00. A later refresh with the
                // same object skips this, while a new response object is adjusted again.
                if (paymentCredit != null && !ReferenceEquals(paymentCredit, _adjustedCreditPayment) && paymentCredit.amount > 0) {
                    // When the user credit is applied, the backend always take the total of charges (including cash tips)
                    // which we shouldn't take because we never want to show cash tip on the UI, so we subtract it here.
                    paymentCredit.amount = Math.Max(paymentCredit.amount - tip.GetValueOrDefault(), 0);
                    _adjustedCreditPayment = paymentCredit;
                }

                view.ShowOrderCharges(new OrderChargeItems {
                    IsUnlimited = !BSClient.Instance.CartService.SelfDelivery && BSClient.Instance.CartService.Unlimited,
                    Subtotal = BSClient.Instance.CartService.Subtotal,
                    Total = updatedTotal,
                    ServiceCharge = serviceCharge,
                    ServiceChargeName = BSClient.Instance.CartService.ServiceChargeLabel,
                    DeliveryCharge = deliveryCharge,
                    PromoCode = promoCode,
                    PromoCodeAmount = promoCodeAmount,
                    TaxesAndFees = taxesAndFees,
                    TaxesAndFeesItems = taxesAndFeesItems,
                    ChargeItems = filteredOrderItems,
                    Payments = BSClient.Instance.CartService.Payments,
                });
            });
        }

        /// <summary>
        /// Everything runs inside a main-thread callback and only while the view is still alive.
        /// The busy state ends first, whatever the outcome.
        /// </summary>
        private void UpdateCartInfo()
        {
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
            {
                if (_viewRef.TryGetTarget(out var view)) {
                    view.ServerRequestEnded();
                    
                    var validationErrors = BSClient.Instance.CartService.OrderValidationErrors;
                    IEnumerable<KeyValuePair<string, string[]>> unavailableErrors = null;
                    if (validationErrors != null) {
                        // Unavailable-location errors are pulled out before any other error
                        // handling, because they end the review altogether.
                        unavailableErrors = OrderErrors.GetErrorsForCategory(OrderErrorCategory.UnavailableLocation, validationErrors);
                    }
                    
                    if (unavailableErrors != null && unavailableErrors.Any()) {
                        // Shows only the first message of the first unavailable error. Resetting
                        // the cart afterwards skips the content, order type and utensil updates
                        // below.
                        view.ShowUnavailableRestaurantError("Unavailable Restaurant", unavailableErrors.First().Value[0]);
                        BSClient.Instance.CartService.Reset();
                    }
                    else {
                        var isAuthenticated = BSClient.Instance.AuthService.IsAuthenticated;
                        var groupedItems = BSClient.Instance.CartService.OrderGroupedItems;
                        var orderItems = BSClient.Instance.CartService.OrderItems;
                        var payments = BSClient.Instance.CartService.Payments;
                        OrderErrors errors = null;
                        if (validationErrors != null) {
                            // The error table depends on sign-in state because the two validation
                            // kinds return different errors. The grouped items let errors be tied
                            // to specific cart lines.
                            var orderErrorCategory =  isAuthenticated ? OrderErrors.AuthenticatedErrors : OrderErrors.UnauthenticatedErrors;
                            errors = OrderErrors.Process(orderErrorCategory, validationErrors, groupedItems);
                        }

                        if (errors == null || errors.Empty) {
                            view.ClearErrors();
                        }
                        else {
                            view.ShowOrderErrors(Presenter.FormatOrderErrors(errors, GetOrderType()), Presenter.FormatOrderSubtotalErrors(errors));
                        }

                        // Contents, order type and Unlimited eligibility are refreshed only when
                        // the response carries both grouped items and order items.
                        if (groupedItems != null && orderItems != null) {
                            UpdateOrderContents(view, groupedItems, orderItems, payments);

                            var orderType = GetOrderType();
                            view.UpdateOrderType(orderType);

                            if (isAuthenticated) {
                                RefreshUnlimitedInfo(view);
                            }
                        }

                        view.UpdateSendUtensils(BSClient.Instance.CartService.SendUtensils);
                    }

                    // Runs on both the error path and the normal path, so the view always learns
                    // the refresh finished.
                    view.UpdateCartCompleted();

                    ShowUndoButtonIfNecessary();
                }
            });
        }

        /// <summary>
        /// Captures the current id, shows the button and waits 4000 ms. It hides the button only if
        /// the id has not changed. For example, after removals at 0 s (id 1) and 2 s (id 2), the
        /// first wait ends at 4 s, sees 2 and does nothing. The second wait hides the button at 6 s
        /// and resets the counter.
        /// </summary>
        private async Task ShowUndoButtonIfNecessary()
        {
            if (_undoOperationId != 0 && _viewRef.TryGetTarget(out var view)) {
                var undoId = _undoOperationId;
                view.ShowUndoButton();
                await Task.Delay(4000);
                if (undoId == _undoOperationId) {
                    view.HideUndoButton();
                    _undoOperationId = 0;
                }
            }
        }

        private void RefreshUnlimitedInfo(IOrderReviewView view)
        {
            // Unknown eligibility (null) is treated as not eligible.
            BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() => view.RefreshUnlimitedInfo(BSClient.Instance.CartService.UnlimitedOfferEligible ?? false));
        }

        private static double? CalculateDeliveryCharge(IEnumerable<Item> orderItems)
        {
            // Adds up every delivery-charge line, so several such lines are combined into one
            // amount.
            return orderItems.Sum(i => (OrderItemType)i.type == OrderItemType.DeliveryCharge ? i.price : 0);
        }

        private static double CalculatePromoCode(IEnumerable<Payment> paymentItems, out string promoCode)
        {
            // The code is the last token of the first gift-card payment's name, split on spaces
            // and double quotes. For example, Promo "SAVE10" gives SAVE10.
            promoCode = paymentItems.FirstOrDefault(p => p.type == "gift_card")?.name;
            if (promoCode != null) {
                promoCode = promoCode.Split(new string[] { " ", "\"" }, StringSplitOptions.RemoveEmptyEntries).Last().Trim();
            }

            // The amount adds up all gift-card payments, not only the one whose name was read.
            return paymentItems.Sum(p => p.type == "gift_card" ? p.amount : 0);
        }

        private static double CalculateTaxesAndFees(IEnumerable<Item> orderItems, out IEnumerable<Item> taxesAndFeesItems)
        {
            double taxesAndFees = 0;
            var taxAndFeeItemsList = new List<Item>();
            // Sales tax and other tax lines are summed into one figure. The individual lines are
            // also returned so the view can list them.
            foreach (var orderItem in orderItems.Where(i => (OrderItemType)i.type == OrderItemType.OtherTax || (OrderItemType)i.type == OrderItemType.SalesTax)) {
                if (orderItem != null) {
                    taxesAndFees += orderItem.price;
                    taxAndFeeItemsList.Add(orderItem);
                }
            }

            taxesAndFeesItems = taxAndFeeItemsList;
            return taxesAndFees;
        }

        /// <summary>
        /// For delivery, the charge is the service charge plus any dispatch service charge, so 2.50
        /// and 1.00 give 3.50. SingleOrDefault throws if either type appears more than once.
        /// Without a service charge line the result is null, even when a dispatch charge exists.
        /// </summary>
        private static double? CalculateServiceCharge(IEnumerable<Item> orderItems, OrderType orderType)
        {
            double? serviceCharge = null;
            switch (orderType) {
                case OrderType.Delivery:
                    var orderItem = orderItems.SingleOrDefault(i => (OrderItemType)i.type == OrderItemType.ServiceCharge);
                    if (orderItem != null) {
                        var selfDelivery = orderItems.SingleOrDefault(i => (OrderItemType)i.type == OrderItemType.DispatchServiceCharge);
                        var deliveryFree = orderItem == null ? 0 : orderItem.price;
                        var selfDeliveryFree = selfDelivery == null ? 0 : selfDelivery.price;
                        serviceCharge = deliveryFree + selfDeliveryFree;
                    }
                    break;
                case OrderType.Pickup:
                    // for pickup orders, there's no convenience/service fee (it has already been deducted from the total because it was added to the sub-total originally)
                    serviceCharge = null;
                    break;
                default:
                    // Order types other than Delivery and Pickup are rejected here, so
                    // GetOrderItems throws for them.
                    throw new ArgumentOutOfRangeException(nameof(orderType), $"{orderType}");
            }

            return serviceCharge;
        }
    }
}
