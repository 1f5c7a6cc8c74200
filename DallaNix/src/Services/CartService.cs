using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using DallaNix.Messages;
using DallaNix.Model.Json;
using Newtonsoft.Json;

namespace DallaNix.Services
{
    class CartService : DateTimeHandlerService, ICartService, IDateTimeHandler, ICartServiceInternal
    {
        public DeliveryInfo DeliveryInfo
        {
            get { return _deliveryInfo; }

            set
            {
                if (_deliveryInfo != value)
                {
                    if (value != null)
                    {
                        _deliveryInfo = value;
                        _deliveryInfoVersion = _deliveryInfo?.Version ?? 0;

                        Invalidate();

                        SessionStepLogger.Log(SessionStep.CartDeliveryInfoChanged, _deliveryInfo.FormattedAddressWithLine2);
                    }
                }
                else if (_deliveryInfo?.Version != _deliveryInfoVersion)
                {
                    _deliveryInfoVersion = _deliveryInfo?.Version ?? 0;

                    Invalidate();
                }
            }
        }

        public override RestaurantInfo CurrentRestaurant
        {
            get { return base.CurrentRestaurant; }
            protected set
            {
                base.CurrentRestaurant = value;

                SessionStepLogger.Log(SessionStep.CartRestaurantChanged, value?.name);
            }
        }

        public string CustomerName
        {
            get
            {
                if (!string.IsNullOrEmpty(DeliveryInfo?.Name))
                    return DeliveryInfo.Name;

                return BSClient.Instance.DataService.UserName;
            }
        }

        public string CustomerPhone
        {
            get
            {
                // The account phone number is considered canonical - It is the one that will be used when
                // retrieving prior addresses so that the user can re-select them from the list.

                if (!string.IsNullOrWhiteSpace(BSClient.Instance.DataService.Phone))
                    return BSClient.Instance.DataService.Phone;

                // Look at the address specific phone number. This number might not have the right number of
                // digits if a user for instance, is outside of the US and may have
                // entered a different amount of digits.

                // We only use it if it has 10 digits (a US phone number).
                if (!string.IsNullOrWhiteSpace(DeliveryInfo?.Phone) && Presenter.GetDigitsOnly(DeliveryInfo.Phone).Length == 10)
                    return DeliveryInfo.Phone;

                return "";
            }
        }

        #region ICartService - Properties

        public List<FoodMenuItem> CurrentCart => _currentCart;

        public int Count => _currentCart.Sum(entry => entry.Quantity);

        public bool HasRestaurant => CurrentRestaurant != null;
        public string RestaurantName => CurrentRestaurant?.name ?? String.Empty;

        public double MinOrder => _serverOrder?.order?.minimum ?? _serverCart.order?.minimum ?? 0.0;
        public bool Unlimited => _serverOrder?.order?.isUnlimited ?? _serverCart.order?.isUnlimited ?? false;
        public bool SelfDelivery
        {
            get
            {
                if (_serverCart?.order?.isSelfDelivery ?? false)
                    return true;

                if (_serverOrder?.order?.isSelfDelivery ?? false)
                    return true;

                return false;
            }
        }

        public double DeliveryCharge => _serverOrder?.order?.DeliveryCharge ?? _serverCart.order?.DeliveryCharge ?? 0.0;
        public double SalesTax => _serverOrder?.order?.SalesTax ?? _serverCart.order?.SalesTax ?? 0.0;
        public double DispatchTip => _serverOrder?.order?.DispatchTip ?? _serverCart.order?.DispatchTip ?? 0.0;
        public double DispatchTipSplitPercent => _serverOrder?.order?.dispatchTipSplitPercent ?? _serverCart.order?.dispatchTipSplitPercent ?? 0.0;
        public double DefaultTipAmount => _serverOrder?.order?.defaultTipAmount ?? _serverCart.order?.defaultTipAmount ?? 0.0;

        public string ServiceChargeType => _serviceChargeType;

        public bool IsCashTip { get; private set; } = false;

        public double? DriverTipToSave => _driverTipToSave;

        public double OtherTax => (_serverOrder?.order?.OtherTax ?? _serverCart.order?.OtherTax ?? 0.0) - SmallFee;
        public double SmallFee => _serverOrder?.order?.smallOrderFee ?? _serverCart.order?.smallOrderFee ?? 0.0;

        public string OtherTaxMessage => _serverOrder?.order?.otherTaxMessage ?? _serverCart.order?.OtherTaxMessage ?? String.Empty;
        public string SmallFeeMessage => _serverOrder?.order?.SmallFeeMessage ?? _serverCart.order?.SmallFeeMessage ?? String.Empty;

        public double Subtotal => _serverOrder?.order?.subtotal ?? _serverCart.order?.subtotal ?? 0.0;
        public double TipOn => _serverOrder?.order?.tipOn ?? _serverCart.order?.tipOn ?? 0.0;
        public double Total => _serverOrder?.order?.balance ?? _serverCart.order?.balance ?? 0.0;
        public double MinDeliveryFee => _serverOrder?.order?.minDeliveryFee ?? _serverCart.order?.minDeliveryFee ?? 0.0;

        public bool UseCredit => _serverCart?.order?.UseCredit ?? true;

        public Payment[] Payments => _serverOrder?.order?.payments ?? _serverCart?.order?.payments ?? new Payment[0];

        public bool HasLiquor => _serverOrder?.order?.hasLiquor ?? _serverCart?.order?.hasLiquor == true;

        public IDictionary<string, string> DriverTipOptions { get; private set; }

        public string TipLabel { get; private set; }
        public string TipDescription { get; private set; }

        public IDictionary<string, string> ServiceChargeOptions { get; private set; }

        public string ServiceChargeLabel { get; private set; }
        public string ServiceChargeDescription { get; private set; }

        public string CurrentItemError { get; private set; }

        public string SpecialInstructions
        {
            get { return _specialInstructions; }
            set
            {
                if (_specialInstructions != value)
                {
                    _specialInstructions = value?.Trim();

                    PersistCartInfo();
                }
            }
        }

        public bool SendUtensils
        {
            get { return _sendUtensils; }
            set
            {
                if (_sendUtensils != value)
                {
                    _sendUtensils = value;

                    PersistCartInfo();
                }
            }
        }

        public string PromoCode
        {
            get { return _promoCode; }
            set
            {
                if (_promoCode != value)
                {
                    _promoCode = value;

                    Invalidate();
                }
            }
        }

        public Promo DeepLinkPromo
        {
            get { return _activePromo; }
            set { _activePromo = value; }
        }

        public bool UnlimitedOfferChecked
        {
            get { return _unlimitedOfferChecked; }
            set
            {
                if (_unlimitedOfferChecked != value)
                {
                    _unlimitedOfferChecked = value;

                    Invalidate();
                }
            }
        }

        public OrderType OrderType => _orderType;

        public bool CurrentAddressHasErrors
        {
            get
            {
                if (_serverOrder?.errors != null)
                {
                    // Is the server reporting that there's a problem with the address;
                    var addressErrors = OrderErrors.GetErrorsForCategory(OrderErrorCategory.UserAddress, _serverOrder.errors);
                    return addressErrors.Any();
                }
                else if (_serverCart?.errors != null)
                {
                    var addressErrors = OrderErrors.GetErrorsForCategory(OrderErrorCategory.UserAddress, _serverCart.errors);
                    return addressErrors.Any();
                }

                return false;
            }
        }

        public bool? UnlimitedOfferEligible => _serverOrder?.order?.unlimitedOfferEligible ?? _serverCart?.order?.unlimitedOfferEligible;
        public UnlimitedInfo UnlimitedInfo
        {
            get
            {
                var zone = _serverOrder?.order?.location?.zone ?? _serverCart?.order?.location?.zone;

                return new UnlimitedInfo
                {
                    EvaluationPeriod = _serverOrder?.order?.unlimitedEvaluationPeriod ?? _serverCart?.order?.unlimitedEvaluationPeriod ?? -1,
                    MaxRange = zone?.MaxRange ?? -1,
                    Rate = zone?.Rate ?? -1,
                };
            }
        }

        public bool NeedsValidation { get; private set; }

        #endregion

        #region ICartService - Methods

        public void SetNeedsValidation()
        {
            NeedsValidation = true;
        }

        /// <summary>
        /// Used by unit tests to allow certain pages to be activated.
        /// </summary>
        public bool IsBusy => _waitingReason != WaitingReason.None;

        public Groupeditem[] OrderGroupedItems => _serverOrder?.order?.groupedItems ?? _serverCart?.order?.groupedItems;

        public Item[] OrderItems => _serverOrder?.order?.items ?? _serverCart?.order?.items;

        public OrderResponseLocation OrderRestaurant => _serverOrder?.order?.location ?? _serverCart?.order?.location;

        public Dictionary<string, string[]> OrderValidationErrors => _serverOrder?.errors ?? _serverCart?.errors;

        /// <summary>
        /// A version number that is bumped every time we add food items.
        /// </summary>
        public uint FoodItemsVersion => _foodItemsVersion;

        public String MostRecentCartGuid => _mostRecentCartGuid;

        public void Start(bool reloadDetected)
        {
            _currentCart = new List<FoodMenuItem>();
            _serverCart = Generator.ServerCart;

            // Reset the date and time at the start of the process so the brand new cart starts as "ASAP"
            DateExpectedKey = string.Empty;
            TimeExpectedKey = string.Empty;

            _unlimitedOfferChecked = false;

            if (reloadDetected)
            {
                // If we're coming back from a reload, clear the old subscription
                _weakAuthenticationStateChangedSubscription?.Clear();
            }

            _weakAuthenticationStateChangedSubscription = BSMessage<AuthenticationStateChangedMessage>.SubscribeOnMainThread(this, m => OnAuthenticationStateChanged(m));
        }

        public bool IsSameRestaurant(int restaurantId)
        {
            return HasRestaurant && CurrentRestaurantId == restaurantId;
        }

        public bool IsCartReady()
        {
            bool itIs;
            if (BSClient.Instance.AuthService.IsAuthenticated)
            {
                itIs = _serverOrder != null;
            }
            else
            {
                itIs = _serverCart != null;
            }

            return itIs;
        }

        public async Task AddFood(FoodMenuItem food)
        {
            if (CurrentRestaurant == null)
            {
                await InitializeCart();
            }

            AddOrCombineFood(food);

            _foodItemsVersion++;

            ClearUndo();

            Invalidate();

            PersistCartInfo();

            SessionStepLogger.Log(SessionStep.CartItemAdded, FormatItemForSessionStepLog(food) + " - " + BSClient.Instance.CartService.RestaurantName);

            // Marketing tracking:
            BSClient.Instance.DeviceService.ReportAddToCart(food, CurrentRestaurant);
        }

        public void UpdateFood(FoodMenuItem foodItem)
        {
            int cartIndex = _currentCart.FindIndex(m => m.CartItemId == foodItem.CartItemId);

            DebugEx.Assert(cartIndex >= 0);
            if (cartIndex >= 0)
            {
                var combined = false;

                // Make sure the food item is in a flat structure if we save the item because we will compare against other items that also
                // are in the process of saving and we want to make sure we compare items that are all in the same structure.

                // The items being compared are also in a flat structure when they are created from the server.
                foodItem.SwitchToStructure(FoodMenuItem.Structure.Flat);

                foreach (FoodMenuItem menuItem in _currentCart)
                {
                    if (foodItem.CartItemId != menuItem.CartItemId && menuItem.Matches(foodItem))
                    {
                        // Found food item with exact same options, combine them...
                        menuItem.Quantity += foodItem.Quantity;

                        _currentCart.RemoveAt(cartIndex);
                        combined = true;
                        break;
                    }
                }

                if (!combined)
                {
                    _currentCart[cartIndex] = foodItem;
                }


                _foodItemsVersion++;
                _reorderState |= CartReorderState.UserModified;

                ClearUndo();

                Invalidate();

                PersistCartInfo();

                SessionStepLogger.Log(SessionStep.CartItemUpdated, FormatItemForSessionStepLog(foodItem) + " - " + BSClient.Instance.CartService.RestaurantName);
            }
        }

        public void RemoveFood(int cartItemId, bool backUpCurrentCart)
        {
            int cartIndex = _currentCart.FindIndex(m => m.CartItemId == cartItemId);
            if (cartIndex > -1)
            {
                if (backUpCurrentCart)
                {
                    _backupCart = new List<FoodMenuItem>(_currentCart);
                }
                else
                {
                    ClearUndo();
                }

                var removed = _currentCart[cartIndex];

                _currentCart.RemoveAt(cartIndex);

                _foodItemsVersion++;


                // If all food menu items are now removed, reset the cart...
                if (_currentCart.Count == 0)
                {
                    Reset();
                }
                else
                {
                    Invalidate();
                }

                _reorderState |= CartReorderState.UserModified;

                PersistCartInfo();


                var step = backUpCurrentCart ? SessionStep.CartItemRemoved : SessionStep.CartItemRemoved_NoUndo;
                SessionStepLogger.Log(step, FormatItemForSessionStepLog(removed) + " - " + BSClient.Instance.CartService.RestaurantName);
                BSClient.Instance.DeviceService.ReportRemoveFromCart(removed);
            }
        }

        public void Reset()
        {
            _currentCartItemId = 0;
            _currentCart.Clear();
            ClearPersistedCartInfo();

            CurrentRestaurant = null;
            _serverCart = Generator.ServerCart;

            _serverOrder = null;

            PromoCode = string.Empty;
            SpecialInstructions = String.Empty;

            SendUtensils = false;

            IsCashTip = false;

            _unlimitedOfferChecked = false;

            _driverTipToSave = null;

            _serviceChargeType = null;

            ServiceChargeOptions = null;
            DriverTipOptions = null;

            _reorderState = CartReorderState.NoReorder;
            _mostRecentCartGuid = null;
            ClearExistingOrder();

            _foodItemsVersion = 0;

            // Always set the order type back to Delivery when we reset the cart...
            BSClient.Instance.CatalogService.TrySetOrderType(OrderType.Delivery);
            BSClient.Instance.CatalogService.SetExpectedDateTimeToAsap();

            ClearUndo();

            CartContentsChangedMessage.Publish();
        }

        public void SetExpectedDateTime(string dateKey, string timeKey)
        {
            DateExpectedKey = dateKey;
            TimeExpectedKey = timeKey;

            PersistCartInfo();
        }

        void OnAuthenticationStateChanged(AuthenticationStateChangedMessage message)
        {
            // Log off/on will affect the validation results (tax, fee, min, etc.), so make sure to re-validate.
            Invalidate();
        }

        public JsonGroupedItem[] GetGroupedItems()
        {
            // Update all food items to make sure we're using the latest values (for instance the EntryText when SpecialInstructions is used)...
            var groupedItems = new List<JsonGroupedItem>();

            // Update each specific food item and restaurant with the latest info from the cart
            foreach (FoodMenuItem food in _currentCart)
            {
                // Switch them all to the flat structure...
                food.SwitchToStructure(FoodMenuItem.Structure.Flat);

                var updatedItem = new JsonGroupedItem { id = food.id, type = 1, qty = food.Quantity };

                var orderOptions = new List<JsonOrderOption>();

                var foodInstructions = string.Empty;

                foreach (var option in food.options)
                {
                    if (option == null)
                        continue;

                    if (option.id == BSClientConstants.OptionInstructions)
                    {
                        // Handles the "Add Special Instructions" food option.
                        foodInstructions = option.EntryText;
                    }
                    else
                    {
                        // Handles the single select options (those have just one value - selected value),
                        // the multi-select options (have multiple values - selected multiple values),
                        // and the text entry options (option has no selected value(s), just text through EntryText property)

                        foreach (var value in option.SelectedValues)
                        {
                            orderOptions.Add(new JsonOrderOption { id = value.id });
                        }
                    }
                }

                updatedItem.options = orderOptions.ToArray();
                updatedItem.instructions = foodInstructions;
                groupedItems.Add(updatedItem);
            }

            return groupedItems.ToArray();
        }

        public async Task ValidateItems()
        {
            SetWaitingReason(WaitingReason.ValidatingItemsOnly);

            CartValidationTracker.Instance.ValidateOrderRequestSent();
            var validateOrder = await BSClient.Instance.BSService.ValidateOrder(CurrentRestaurantId, GetCart());
            CartValidationTracker.Instance.ValidateOrderResponseReceived(BSClient.Instance.NetService.MostRecentServerObjectStringLength);
            OnOrderUpdated(validateOrder);
        }

        public async Task ValidateOrder()
        {
            DebugEx.Assert(BSClient.Instance.AuthService.IsAuthenticated);

            await CreateOrderInternal(validationOnly: true);
        }

        public async Task<string> ValidatePromoCode(string promoCode)
        {
            string errorResult = null;

            if (string.Compare(_promoCode, promoCode) == 0)
            {
                return null;
            }

            if (promoCode is null)
            {
                DeepLinkPromo = null;
            }

            string oldPromoCode = _promoCode;
            _promoCode = promoCode;

            if (BSClient.Instance.AuthService.IsAuthenticated)
            {
                SetWaitingReason(WaitingReason.ValidatingOrder);


                var sequenceNumber = _validationSynchronizer.GenerateId();

                // We don't expect there to be any concurrency issues here but let's make sure.
                _validationSynchronizer.LockForId(sequenceNumber).Expect(true);

                var sequencedResult = await BSClient.Instance.BSService.ValidateOrderWithToken(CurrentRestaurantId, GenerateCreateOrderRootObject(), sequenceNumber);
                errorResult = GetCouponError(sequencedResult.Result.errors);

                if (errorResult is null)
                {
                    OnOrderFullyValidated(sequencedResult);
                }
                else
                {
                    ClearWaitingReason(WaitingReason.ValidatingOrder);
                    _validationSynchronizer.Unlock(sequencedResult.SequenceNumber);
                }

            }
            else
            {
                SetWaitingReason(WaitingReason.ValidatingItemsOnly);

                var validateOrder = await BSClient.Instance.BSService.ValidateOrder(CurrentRestaurantId, GetCart());
                errorResult = GetCouponError(validateOrder.errors);

                if (errorResult is null)
                {
                    OnOrderUpdated(validateOrder);
                }
                else
                {
                    ClearWaitingReason(WaitingReason.ValidatingItemsOnly);
                }
            }

            if (errorResult is null)
            {
                // Save PromoCode in case we need to bring this code back to life.
                PersistCartInfo();
            }
            else
            {
                // Put back the old code, since we can't use that code.
                _promoCode = oldPromoCode;
            }

            return errorResult;
        }

        string GetCouponError(Dictionary<string, string[]> errors)
        {
            string promoError = null;

            if (errors != null)
            {
                var kvPairError = errors.FirstOrDefault(e => e.Key.Contains("couponcode", StringComparison.CurrentCultureIgnoreCase));
                if (kvPairError.Key != null)
                {
                    promoError = kvPairError.Value.First();
                }
            }

            return promoError;
        }

        public async Task CreateOrder()
        {
            DebugEx.Assert(BSClient.Instance.AuthService.IsAuthenticated);

            if (Debugger.IsAttached)
            {
                if (BSClientConstants.BaseUrl == BSClientConstants.BaseUrls[0].Value)
                {
                    Debugger.Break();
                }

                if (IsExpectedDateTimeAsap)
                {
                    Debugger.Break();
                }
            }

            await CreateOrderInternal(validationOnly: false);

            if (_serverOrder?.order is null)
            {
                // Failed order processing completely (S&C condition), or the order was placed and the cart reset.
                return;
            }

            if (_serverOrder?.errors?.TryGetValue("form.orderMinimum", out string[] errs) == true)
            {
                // The server gave us the correct minimum order number. Apply this then send another validate so we can
                // fix the pricing.
                _serverOrder.errors.RemoveIfExists("form.orderMinimum");
                CheckResponseForSelfDeliveryMinimum(_serverOrder);
            }

            if (_serverOrder?.errors?.TryGetValue("form.orderMinimum", out errs) == true)
            {
                await CreateOrderInternal(validationOnly: false);
            }
            else
            {
                // The catalog screen will publish if all is normal. But in the case where the server corrects the
                // minimum order we need to tell the catalog screen that everything is now good. Phew.
                OrderValidatedMessage.Publish(OrderValidatedResult.IsValid);
            }
        }

        public void SetServiceChargeType(string serviceChargeType)
        {
            DebugEx.Assert(!string.IsNullOrWhiteSpace(serviceChargeType));

            if (_serviceChargeType != serviceChargeType)
            {
                _serviceChargeType = serviceChargeType;

                Invalidate();
            }
        }

        public void ReportViewItem(FoodMenuItem item)
        {
            SessionStepLogger.Log(SessionStep.RestaurantMenuItemViewed, FormatItemForSessionStepLog(item));

            var cartCount = BSClient.Instance.CartService.CurrentCart.Count();

            BSClient.Instance.DeviceService.ReportViewItem(item, cartCount == 0);
        }

        public void ReportViewCart()
        {
            BSClient.Instance.DeviceService.ReportViewCart(RestaurantName, CurrentCart, false, $"ETA {MinutesToCompleteOrder} min");
        }

        public void ReportUnlimitedOffered()
        {
            DebugEx.Assert(UnlimitedInfo != null);
            BSClient.Instance.DeviceService.ReportUnlimitedOffered(UnlimitedInfo);
        }

        public void SetOrderType(OrderType orderType)
        {
            if (_orderType != orderType)
            {
                _orderType = orderType;

                MarketingLogger.OrderTypeChanged(OrderType);

                Invalidate();

                PersistCartInfo();
            }
        }

        public void UpdatePartialFoodItem(FoodMenuItem foodMenuItem)
        {
            DebugEx.Assert(foodMenuItem != null);

            foodMenuItem.SwitchToStructure(FoodMenuItem.Structure.Flat);

            var index = _currentCart.FindIndex(i => i.CartItemId == foodMenuItem.CartItemId);
            DebugEx.Assert(index >= 0 && index < _currentCart.Count);

            _currentCart[index] = foodMenuItem;            
        }

        public List<FoodItemTotalQuantity> GetCartFoodItemTotalQuantities()
        {
            List<FoodItemTotalQuantity> foodItemTotalQuantities = new List<FoodItemTotalQuantity>();

            foreach (var foodItem in _currentCart)
            {
                var existingFoodItem = foodItemTotalQuantities.FirstOrDefault(f => f.FoodItemId == foodItem.id);
                if (existingFoodItem == null)
                {
                    foodItemTotalQuantities.Add(new FoodItemTotalQuantity(foodItem.id, foodItem.Quantity));
                }
                else
                {
                    existingFoodItem.TotalQuantity += foodItem.Quantity;
                }
            }

            return foodItemTotalQuantities;
        }

        public void UndoLastFoodItemRemoval()
        {
            if (_backupCart != null)
            {
                _currentCart = _backupCart;
                ClearUndo();

                PersistCartInfo();

                Invalidate();
            }
        }

        public void ClearUndo()
        {
            _backupCart = null;
        }

        public void SetReorderState(CartReorderState reorderState)
        {
            _reorderState = reorderState;

            PersistCartInfo();
        }

        public Order GetExistingOrder()
        {
            return _existingOrder;
        }

        public async Task CheckForExistingOrder()
        {
            if (!string.IsNullOrEmpty(_mostRecentCartGuid))
            {
                var existing = await BSClient.Instance.BSService.CheckForExistingOrder(_mostRecentCartGuid);

                DebugEx.Assert(existing is null || existing.Guid == _mostRecentCartGuid);

                // The idea here is that if this cart guid is the current one, we won't try to process the result of a
                // create order by calling ProcessOrderCreation (because we're not waiting for it). We can catch the
                // order existing, in the reverse case where the cart is still current and the order has already been paid,
                // we reset the cart and then assume the confirmation screen will be triggered by a CreateOrder at some
                // point so we don't try to call ProcessOrderCreation in that method.
                if (existing?.IsPaid == true)
                {
                    Reset();
                    _existingOrder = existing;
                }
            }
        }

        public void ClearExistingOrder()
        {
            _existingOrder = null;
        }

        #endregion

        #region Overrides

        protected override void Invalidate()
        {
            NeedsValidation = true;
        }

        #endregion

        enum WaitingReason { None = 0, ValidatingItemsOnly, ValidatingOrder, CreatingOrder };

        int _currentCartItemId = 0;
        bool _unlimitedOfferChecked = false;

        List<FoodMenuItem> _currentCart;
        List<FoodMenuItem> _backupCart;
        AddToCartResponseRootobject _serverCart;
        ValidateOrderResponseRootObject _serverOrder;

        WeakSubscription _weakAuthenticationStateChangedSubscription;

        string _serviceChargeType;
        double? _driverTipToSave;
        string _promoCode;
        string _specialInstructions;
        bool _sendUtensils;

        DeliveryInfo _deliveryInfo;

        // The version numbers help the OrderIntroPage quickly determine if it needs to requery the server.

        /// <summary>
        /// A counter that gets incremented every time the DeliveryInfo class is changed.
        /// </summary>
        uint _deliveryInfoVersion = 0;

        /// <summary>
        /// A counter that gets incremented whenever food items are added or removed from the cart.
        /// This counter does not get incremented when someone changes the text in an option.
        /// </summary>
        uint _foodItemsVersion = 0;

        OrderType _orderType;

        WaitingReason _waitingReason;

        /// <summary>
        /// Used to generate an id that is returned by the server.
        /// This helps us track results returned back from the server.
        /// </summary>
        Synchronizer _validationSynchronizer = new Synchronizer();
        CartReorderState _reorderState;

        string _mostRecentCartGuid;

        /// <summary>
        /// This is the order that we find during CheckForExistingOrder.
        /// It will be returned in the UI in place of the Order that is retrieved on the CreateOrderCompleted
        /// and restored in the LoadOrderFromHistoryPage.
        /// </summary>
        Order _existingOrder;

        bool _loadedPersistedCart;
        Promo _activePromo;

        async Task InitializeCart()
        {
            RestaurantInfo currentRestaurant = BSClient.Instance.CatalogService.CurrentRestaurant;
            DeliveryInfo = BSClient.Instance.CatalogService.DeliveryInfoCandidate;

            SetRestaurantInternal(currentRestaurant);

            if (DeepLinkPromo != null)
            {
                PromoCode = DeepLinkPromo.code;
            }

            _orderType = currentRestaurant.IsZonePickupOnly ? OrderType.Pickup : BSClient.Instance.CatalogService.OrderType;

            _reorderState = CartReorderState.NoReorder;

            SessionStepLogger.Log(SessionStep.CartInitialized, $"{CurrentRestaurant.name} ({CurrentRestaurant.id})");
        }

        void AddOrCombineFood(FoodMenuItem item)
        {
            var combined = false;

            // Make sure the food item is in a flat structure if we save the item because we will compare against other items that also
            // are in the process of saving and we want to make sure we compare items that are all in the same structure.

            // The items being compared are also in a flat structure when they are created from the server.
            item.SwitchToStructure(FoodMenuItem.Structure.Flat);

            foreach (FoodMenuItem menuItem in _currentCart)
            {
                if (menuItem.Matches(item))
                {
                    // Found food item with exact same options, combine them...
                    menuItem.Quantity += item.Quantity;
                    combined = true;
                    break;
                }
            }

            if (!combined)
            {
                item.CartItemId = ++_currentCartItemId;
                _currentCart.Add(item);
            }

            _reorderState |= CartReorderState.UserModified;
        }

        AddToCartRootObject GetCart()
        {
            return new AddToCartRootObject
            {
                orderType = (int) OrderType,

                timeExpected = new JsonTimeExpected
                {
                    date = DateExpectedKey,
                    time = TimeExpectedKey,
                },
                deliveryAddress = DeliveryInfo.ToAddToCartDeliveryAddress(OrderType),

                groupedItems = GetGroupedItems(),
                driverTipAmount =  _driverTipToSave ?? (double?)null,

                serviceChargeType = OrderType == OrderType.Pickup ? null : _serviceChargeType,

                couponCode = PromoCode
            };
        }

        CreateOrderRootObject GenerateCreateOrderRootObject()
        {
            var order = new CreateOrderRootObject();

            var customer = new CreateOrderCustomer();

            if (BSClient.Instance.UserService.CurrentCreditCard != null)
            {
                if (BSClient.Instance.UserService.CurrentCreditCard.IsSavedCard)
                {
                    order.selectCreditCard = CreditCardType.SavedCreditCard;
                    order.userCreditCard = BSClient.Instance.UserService.CurrentCreditCard.SavedCreditCard.Id;
                }
                else
                {
                    order.selectCreditCard = CreditCardType.NewCreditCard;
                    customer.creditCards = new[] { BSClient.Instance.UserService.CurrentCreditCard.CreditCardNew };
                    order.saveCreditCard = true;
                }
            }

            customer.name = CustomerName;
            customer.phone = CustomerPhone;
            customer.email = BSClient.Instance.DataService.Email;

            order.customers = new[] { customer };
            
            if (DeliveryInfo.Address.IsSaved)
            {
                // Ordering to a saved address...
                order.useSavedAddress = DeliveryAddressType.SelectExistingAddress;
                order.userAddress = DeliveryInfo.Id;
                order.addressString = DeliveryInfo.FormattedAddress;
            }
            else
            {
                DebugEx.Assert(DeliveryInfo.Id == -1);

                // Saving the address we enterd manually or if we picked a search result, since currently we can
                // only track whether the search result was used or if we did a manual entry.
                order.shouldSaveAddress = true;
                order.useSavedAddress = DeliveryAddressType.CreateNewAddress;
                order.saveAddressLabel = DeliveryInfo.Label ?? "Saved Address";
                order.saveAddressLabelChoice = AddressLabelType.AddressLabelOther;
            }

            order.deliveryAddress = DeliveryInfo.ToDeliveryAddress(OrderType);

            order.addressNotes = DeliveryInfo.EncodedNotes;

            order.isCashTip = IsCashTip;
            if (!IsCashTip)
            {
                // Signifying that they want to leave the tip on their credit card (as opposed
                // to them leaving the tip in cash).
                order.tipType = "0";

                if (_driverTipToSave != null)
                {
                    order.driverTipAmount = _driverTipToSave.Value;
                }
            }

            if (OrderType == OrderType.Delivery && _serviceChargeType?.Equals("0.00", StringComparison.Ordinal) == true)
            {
                order.serviceChargeType = _serviceChargeType;
            }

            order.groupedItems = GetGroupedItems();
            order.orderType = OrderType;

            order.couponCode = PromoCode;
            order.notes = Presenter.EncodeRestaurantInstructions(SpecialInstructions, SendUtensils);

            order.timeExpected = new JsonTimeExpected() { date = DateExpectedKey, time = TimeExpectedKey };

            order.useCredit = UseCredit;
            order.unlimitedOfferChecked = UnlimitedOfferChecked;

            order.guid = _mostRecentCartGuid;

            return order;
        }

        async Task CreateOrderInternal(bool validationOnly)
        {
            if (validationOnly)
            {
                var sequenceNumber = _validationSynchronizer.GenerateId();

                // We don't expect there to be any concurrency issues here but let's make sure.
                _validationSynchronizer.LockForId(sequenceNumber).Expect(true);

                SetWaitingReason(WaitingReason.ValidatingOrder);

                CartValidationTracker.Instance.ValidateOrderRequestSent();
                var sequencedResult = await BSClient.Instance.BSService.ValidateOrderWithToken(CurrentRestaurantId, GenerateCreateOrderRootObject(), sequenceNumber);
                CartValidationTracker.Instance.ValidateOrderResponseReceived(BSClient.Instance.NetService.MostRecentServerObjectStringLength);
                OnOrderFullyValidated(sequencedResult);
            }
            else
            {
                SetWaitingReason(WaitingReason.CreatingOrder);

                CartValidationTracker.Instance.ValidateOrderRequestSent();
                var response = await BSClient.Instance.BSService.CreateOrder(CurrentRestaurantId, GenerateCreateOrderRootObject());
                CartValidationTracker.Instance.ValidateOrderResponseReceived(BSClient.Instance.NetService.MostRecentServerObjectStringLength);
                OnOrderCreated(response);
            }
        }

        /// <summary>
        /// Handles Cart validation - this only validates the items in the cart and doesn't take in account
        /// user addresses, payment info, etc.
        /// Order is validated with the ValidateOrder method.
        /// Order is created with the CreateOrder method.
        /// </summary>
        void OnOrderUpdated(AddToCartResponseRootobject response)
        {
            bool valid = response != null && response.IsValid;

            NeedsValidation = !valid;

            if (!valid)
            {
                NetworkErrorMessage.Publish(Resources.PossibleNetworkError, null);
            }
            else
            {
                if (response.LocationId == CurrentRestaurantId)
                {
                    // Save the cart because we may be looking at tax, fee, min, that are specific to the user...
                    _serverCart = response;

                    GenerateCartId();

                    SetUpTimeEstimated(response);
                    SetUpServiceChargeOptions(response);
                    SetUpTipOptions(response);

                    CheckResponseForSelfDeliveryMinimum(response);

                    UpdateRestaurantInfo(response.order.location);

                    CartContentsChangedMessage.Publish();
                }
                else
                {
                    DebugEx.Assert(CurrentRestaurantId == -1);

                    // Occasionally, we get here because we're looking at old orders
                    // and we're unable to validate the cart because we already had one, it's just stale...
                }
            }

            ClearWaitingReason(WaitingReason.ValidatingItemsOnly);
        }

        private void GenerateCartId()
        {
            _mostRecentCartGuid = Guid.NewGuid().ToString();

            // Ensure the current store guid gets persisted along with the new order and the
            // associated restaurant data.
            PersistCartInfo();
        }

        void SetUpServiceChargeOptions(AddToCartResponseRootobject response)
        {
            if (response.order != null)
            {
                SetUpServiceChargeOptionsCore(response.choices, response.order.OrderType, response.order.serviceChargeAmount,
                    response.order.serviceChargeLabel, response.order.serviceChargeDescription);
            }
        }

        void SetUpServiceChargeOptions(ValidateOrderResponseRootObject response)
        {
            if (response.order != null)
            {
                SetUpServiceChargeOptionsCore(response.choices, response.order.OrderType, response.order.serviceChargeAmount,
                    response.order.serviceChargeLabel, response.order.serviceChargeDescription);
            }
        }

        void SetUpServiceChargeOptionsCore(ChoicesResponse choices, OrderType orderType, string serviceChargeAmount,
            string serviceChargeLabel, string serviceChargeDescription)
        {
            if (choices.serviceChargeType == null || orderType == OrderType.Pickup)
            {
                _serviceChargeType = null;
                ServiceChargeOptions = null;
            }
            else
            {
                if (!string.IsNullOrEmpty(serviceChargeAmount))
                {
                    // The server will account for the correct service charge value every time it
                    // validates the order.

                    // Otherwise, make sure the type is in sync with the charge. For instance, in Pickup
                    // we don't use a service charge so it should be 0 or null.
                    _serviceChargeType = Double.Parse(serviceChargeAmount, CultureInfo.InvariantCulture).ToString("0.00", CultureInfo.InvariantCulture);

                    DebugEx.Assert(choices.serviceChargeType.Any(i => i.Key == _serviceChargeType));
                }

                // The server tells us what options are valid for this restaurant (controlled by the serviceChargeType field).
                ServiceChargeOptions = choices.serviceChargeType;

                if (!String.IsNullOrEmpty(serviceChargeLabel))
                {
                    ServiceChargeLabel = serviceChargeLabel;
                }

                if (!String.IsNullOrEmpty(serviceChargeDescription))
                {
                    ServiceChargeDescription = serviceChargeDescription;
                }
            }
        }

        void SetUpTipOptions(AddToCartResponseRootobject response)
        {
            if (response.order != null)
            {
                SetUpTipOptionsCore(response.choices, response.order.OrderType, response.order.tipLabel, response.order.tipDescription);
            }
        }

        void SetUpTipOptions(ValidateOrderResponseRootObject response)
        {
            if (response.order != null)
            {
                SetUpTipOptionsCore(response.choices, response.order.OrderType, response.order.tipLabel, response.order.tipDescription);
            }
        }

        void SetUpTipOptionsCore(ChoicesResponse choices, OrderType orderType, string tipLabel, string tipDescription)
        {
            // The server tells us what options are valid for this restaurant (controlled by the tipType field).
            if (choices.tipType != null && orderType != OrderType.Pickup)
            {
                DriverTipOptions = choices.tipType;

                if (!string.IsNullOrEmpty(tipLabel))
                {
                    TipLabel = tipLabel;
                }

                if (!string.IsNullOrEmpty(tipDescription))
                {
                    TipDescription = tipDescription;
                }
            }
        }

        void UpdateRestaurantInfo(OrderResponseLocation location)
        {
            if (location != null)
            {
                DebugEx.Assert(CurrentRestaurantId == location.id);
                CurrentRestaurant.physicalAddress = location.physicalAddress;
            }
        }

        /// <summary>
        /// This is the full validation sent by createorder to the server. 
        /// </summary>
        /// <param name="response">Response.</param>
        void OnOrderFullyValidated(SequencedResult<ValidateOrderResponseRootObject> response)
        {
            if (_validationSynchronizer.IsLockedForId(response.SequenceNumber))
            {
                _serverOrder = response.Result;

                GenerateCartId();

                CheckResponseForSelfDeliveryMinimum(response.Result);

                SetUpServiceChargeOptions(response.Result);
                SetUpTipOptions(response.Result);

                UpdateRestaurantInfo(response.Result?.order?.location);

                OrderValidatedResult validateResult;
                if (response.Result.IsValid)
                {
                    validateResult = OrderValidatedResult.IsValid;
                }
                else
                {
                    if (response.Result.HttpCode == HttpStatusCode.Unauthorized)
                    {
                        validateResult = OrderValidatedResult.Unauthorized;
                    }
                    else if (response.Result.HttpCode == HttpStatusCode.NotFound &&
                        response.Result.order is null)
                    {
                        validateResult = OrderValidatedResult.UnavailableRestaurant;

                        // We don't get this from the server, the backend is getting in the way.
                        _serverOrder.errors = new Dictionary<string, string[]>();
                        _serverOrder.errors["Location"] = new string[] { StringHelper.FormatEx("{0} is not currently available to take orders.", new object[] { RestaurantName }) };
                    }
                    else
                    {
                        validateResult = OrderValidatedResult.Unknown;
                    }
                }

                _validationSynchronizer.Unlock(response.SequenceNumber);

                NeedsValidation = validateResult != OrderValidatedResult.IsValid && validateResult != OrderValidatedResult.UnavailableRestaurant;

                OrderValidatedMessage.Publish(validateResult);

                ClearWaitingReason(WaitingReason.ValidatingOrder);
            }
        }

        void OnOrderCreated(CreateOrderResponseRootObject response)
        {
            if (response.IsValid)
            {
                if (response.isPaid == true && !string.IsNullOrEmpty(response.hash))
                {
                    var order = response.ToOrder();

                    OrderPlacedLogger.SetReorderState(_reorderState);

                    // Decode the special instructions...
                    Presenter.DecodeRestaurantInstructions(response.order.RestaurantInstructions, out string specialInsructions, out bool sendUtensils);
                    response.order.RestaurantInstructions = specialInsructions;
                    response.order.SendUtensils = sendUtensils;

                    if (!_deliveryInfo.Address.IsSaved)
                    {
                        // If we didn't save the address, there could be an extra address now in the list of addresses.
                        BSClient.Instance.UserService.ClearUserDeliveryInfosCache();
                    }

                    Reset();

                    DeepLinkPromo = null;

                    //
                    // Do marketing-related reporting here:
                    //
                    BSClient.Instance.DeviceService.ReportPurchase(order, response.trackingEvent.order_event_type);

                    if (order.unlimitedOfferEligible == true && order.unlimitedOfferChecked)
                    {
                        BSClient.Instance.DeviceService.ReportUnlimitedOfferAccepted(order.unlimitedEvaluationPeriod != 0);
                    }
                }
            }

            OrderCreatedMessage.Publish(response);

            ClearWaitingReason(WaitingReason.CreatingOrder);
        }

        void CheckResponseForSelfDeliveryMinimum(BaseErrorClass response)
        {
            if (SelfDelivery && OrderType == OrderType.Delivery)
            {
                // Self delivery exception.
                if (Subtotal < MinOrder)
                {
                    response.errors.Add("form.orderMinimum", new string[] { StringHelper.FormatEx("Your order does not meet the minimum subtotal for this restaurant. Please add {0:C} to continue.", new object[] { MinOrder - Subtotal }) });
                    response.HttpCode = HttpStatusCode.BadRequest;
                }
            }
        }

        public void SetDriverTipAmount(bool isCashTip, double? amount)
        {
            if (IsCashTip != isCashTip || _driverTipToSave != amount)
            {
                IsCashTip = isCashTip;
                _driverTipToSave = amount;

                Invalidate();
            }
        }


        #region Validation

        void SetWaitingReason(WaitingReason reason)
        {
            // Make sure we're in agreement about who's waiting...
            DebugEx.Assert(_waitingReason == WaitingReason.None);

            _waitingReason = reason;
        }

        void ClearWaitingReason(WaitingReason expectedCurrentReason)
        {
            // Check for mismatch...
            DebugEx.Assert(_waitingReason != WaitingReason.None && _waitingReason == expectedCurrentReason);

            _waitingReason = WaitingReason.None;
        }

        #endregion


        #region Persistence

        void PersistCartInfo()
        {
            if (_currentCart.Any())
            {
                var serializedInfo = string.Empty;

                try
                {
                    var persistedInfo = new PersistedCartInfo
                    {
                        Guid = _mostRecentCartGuid?.ToString(),
                        Address = DeliveryInfo,
                        CurrentCartItemId = _currentCartItemId,
                        FoodMenuItems = _currentCart,
                        OrderType = OrderType,
                        PromoCode = _promoCode,
                        Restaurant = CurrentRestaurant,
                        RestaurantInstructions = SpecialInstructions,
                        ReorderState = _reorderState,
                        SearchedAddress = BSClient.Instance.CatalogService.LastSearchedDeliveryInfo,
                        SendUtensils = _sendUtensils,
                    };

                    if (!IsExpectedDateTimeAsap)
                    {
                        persistedInfo.ScheduledDeliveryDateKey = DateExpectedValue.ToString("d", CultureInfo.InvariantCulture.DateTimeFormat);
                        persistedInfo.ScheduledDeliveryTimeKey = TimeExpectedValue.ToString("T", CultureInfo.InvariantCulture.DateTimeFormat);
                    }

                    serializedInfo = JsonConvert.SerializeObject(persistedInfo);
                }
                catch (Exception e)
                {
                    // Eat the exception because if we've got a problem serializing we don't want to break the app for
                    // the current user but we will fix our code (or if build fails for a persisted item, drop that info).
                    BSClient.Instance.DeviceService.TrackException(e, null);
                }
                finally
                {
                    if (!string.IsNullOrEmpty(serializedInfo))
                    {
                        BSClient.Instance.DataService.PersistedCartInfo = serializedInfo;

                        SessionStepLogger.Log(SessionStep.CartPersisted, $"RestaurantId: {CurrentRestaurant.id}, ItemCount: {_currentCart.Count}");
                    }
                    else
                    {
                        ClearPersistedCartInfo();
                    }
                }
            }
            else
            {
                // Remove any persisted info if our cart was persisted.
                ClearPersistedCartInfo();
            }
        }

        public void LoadPersistedCartInfo()
        {
            _loadedPersistedCart = true;

            var serializedInfo = BSClient.Instance.DataService.PersistedCartInfo;
            if (!string.IsNullOrEmpty(serializedInfo))
            {
                PersistedCartInfo persistedInfo = null;

                try
                {
                    persistedInfo = JsonConvert.DeserializeObject<PersistedCartInfo>(serializedInfo);
                }
                catch (Exception e)
                {
                    // Analytics.
                    BSClient.Instance.DeviceService.TrackException(e, null);

                    // Don't let the serialization crash us, just accept that the cart is totally bad.
                    // This will probably only happen in dev cases.
                    ClearPersistedCartInfo();
                }
                finally
                {
                    if (persistedInfo != null)
                    {
                        // To catch a specific null reference exception.
                        if (persistedInfo.Restaurant.physicalAddress is null)
                        {
                            persistedInfo.Restaurant.physicalAddress = new PhysicalAddress();
                        }

                        _mostRecentCartGuid = persistedInfo.Guid;
                        DeliveryInfo = persistedInfo.Address;
                        CurrentRestaurant = persistedInfo.Restaurant;
                        _currentCartItemId = persistedInfo.CurrentCartItemId;
                        _currentCart = persistedInfo.FoodMenuItems;
                        _promoCode = persistedInfo.PromoCode;
                        _specialInstructions = persistedInfo.RestaurantInstructions;
                        _sendUtensils = persistedInfo.SendUtensils;
                        BSClient.Instance.CatalogService.LastSearchedDeliveryInfo = persistedInfo.SearchedAddress;

                        if (!StringHelper.IsNullOrEmpty(persistedInfo.ScheduledDeliveryDateKey) && !StringHelper.IsNullOrEmpty(persistedInfo.ScheduledDeliveryTimeKey))
                        {
                            BSClient.Instance.CatalogService.SetPersistedDateTime(persistedInfo.ScheduledDeliveryDateKey, persistedInfo.ScheduledDeliveryTimeKey);
                        }

                        BSClient.Instance.CatalogService.TrySetOrderType(persistedInfo.OrderType);

                        _foodItemsVersion = 1;
                        _reorderState = persistedInfo.ReorderState;

                        Invalidate();

                        SessionStepLogger.Log(SessionStep.PersistedCartLoaded, $"RestaurantId: {CurrentRestaurant.id}, ItemCount: {_currentCart.Count}");
                    }
                }
            }
        }

        private void ClearPersistedCartInfo()
        {
            if (_loadedPersistedCart)
            {
                BSClient.Instance.DataService.PersistedCartInfo = String.Empty;

                SessionStepLogger.Log(SessionStep.CartPersisted, "CART CLEARED");
            }
        }

        string FormatItemForSessionStepLog(FoodMenuItem item) => $"{item.id} : {item.name}";

        #endregion


        #region Mock Data Testing

#if MOCK_DATA

        public void LoadMockValues(int howManyItems)
        {
            // Does not use any localization because we need this to override the localized value.

            var restaurantEntryJson = @"{""distance"":0.37,""image"":""location-images/dallanix_sample_subs_1_1.jpg"",""cuisines"":""Sandwiches"",""next_available_time"":""2015-12-09T10:30:00-08:00"",""location"":{""id"":1345,""slug"":""sample-subs"",""name"":""Sample Subs - 1st Ave"",""doesSelfDelivery"":true,""yelpAverageRating"":""3.0"",""yelpReviewCount"":13,""physicalAddress"":{""latitude"":""47.6083561"",""longitude"":""-122.3392702""}},""is_available"":0,""phone_only"":false,""totalCount"":""232"",""order_minimum"":""0.00"",""order_fee"":""4.99"",""next_available_time_display"":""Wednesday, December 9th"",""local_next_available_time_display"":""Wednesday, December 9th at 10:30 am""}";

            CurrentRestaurant = restaurantEntryJson.DeserializeObject<RestaurantEntry>().ToRestaurantInfo();

            String[] FoodItemsJson = new string[] 
            {
                @"{""id"":153680,""name"":""Turkey & Provolone Sub"",""description"":""Lean and full of flavor! Served House Way (includes onions, lettuce, tomato, red wine vinegar, olive oil blend, oregano, salt)."",""sellPrice"":7.74,""priority"":1,""menuLabels"":[{""id"":2,""name"":""Popular""},{""id"":7,""name"":""Photos""}],""options"":[{""id"":220083,""name"":""Preparation"",""priority"":1,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347339,""name"":""Regular"",""price"":0.0,""priority"":1,""IsSelected"":true},{""id"":1347340,""name"":""Wrap"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347341,""name"":""Sub in a Tub"",""price"":0.0,""priority"":3,""IsSelected"":false}],""SelectedValues"":""Regular"",""IsMandatory"":true},{""id"":220084,""name"":""Bread"",""priority"":2,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347342,""name"":""White Bread"",""price"":0.0,""priority"":1,""IsSelected"":true},{""id"":1347343,""name"":""Wheat Bread"",""price"":0.0,""priority"":2,""IsSelected"":false}],""SelectedValues"":""White Bread"",""IsMandatory"":true},{""id"":220085,""name"":""Toppings"",""priority"":3,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347344,""name"":""Onions"",""price"":0.0,""priority"":1,""IsSelected"":true},{""id"":1347345,""name"":""Lettuce"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347346,""name"":""Tomato"",""price"":0.0,""priority"":3,""IsSelected"":false},{""id"":1347347,""name"":""Red Wine Vinegar"",""price"":0.0,""priority"":4,""IsSelected"":false},{""id"":1347348,""name"":""Olive Oil Blend"",""price"":0.0,""priority"":5,""IsSelected"":false},{""id"":1347349,""name"":""Oregano"",""price"":0.0,""priority"":6,""IsSelected"":false},{""id"":1347350,""name"":""Salt"",""price"":0.0,""priority"":7,""IsSelected"":false},{""id"":1347351,""name"":""Mayo"",""price"":0.0,""priority"":8,""IsSelected"":false},{""id"":1347352,""name"":""Pickles"",""price"":0.0,""priority"":9,""IsSelected"":false},{""id"":1347353,""name"":""Jalapenos"",""price"":0.0,""priority"":10,""IsSelected"":false},{""id"":1347354,""name"":""Banana Peppers"",""price"":0.0,""priority"":11,""IsSelected"":false},{""id"":1347355,""name"":""Mustard"",""price"":0.0,""priority"":12,""IsSelected"":false},{""id"":1347356,""name"":""Cherry Pepper Relish"",""price"":0.0,""priority"":13,""IsSelected"":false}],""SelectedValues"":""Onions"",""IsMandatory"":false},{""id"":220086,""name"":""Extra Toppings"",""priority"":4,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347357,""name"":""Bacon"",""price"":1.75,""priority"":1,""IsSelected"":true},{""id"":1347358,""name"":""Extra Cheese"",""price"":1.29,""priority"":2,""IsSelected"":false},{""id"":1347359,""name"":""Extra Meat"",""price"":1.95,""priority"":3,""IsSelected"":false}],""SelectedValues"":""Bacon ($1.75)"",""IsMandatory"":false},{""id"":-68,""name"":""Add Special Instructions"",""priority"":0,""type"":{""name"":""text""},""EntryText"":""toasty food 1"",""values"":null,""SelectedValues"":""toasty food 1"",""IsMandatory"":false}],""images"":[{""image"":{""filename"":""menu-item-images/Turkey Breast and Provolone_1.jpg""},""priority"":1}],""Quantity"":1}",

                @"{""id"":153681,""name"":""The Original Italian Sub"",""description"":""Provolone, ham, prosciuttini, cappacuolo, salami, and pepperoni, a truly authentic, jersey-style italian sub served House Way (includes onions, lettuce, tomato, red wine vinegar, olive oil blend, oregano, salt)."",""sellPrice"":8.54,""priority"":2,""menuLabels"":[{""id"":2,""name"":""Popular""},{""id"":7,""name"":""Photos""}],""options"":[{""id"":220087,""name"":""Preparation"",""priority"":1,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347360,""name"":""Regular"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347361,""name"":""Wrap"",""price"":0.0,""priority"":2,""IsSelected"":true},{""id"":1347362,""name"":""Sub in a Tub"",""price"":0.0,""priority"":3,""IsSelected"":false}],""SelectedValues"":""Wrap"",""IsMandatory"":true},{""id"":220088,""name"":""Bread"",""priority"":2,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347363,""name"":""White Bread"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347364,""name"":""Wheat Bread"",""price"":0.0,""priority"":2,""IsSelected"":true}],""SelectedValues"":""Wheat Bread"",""IsMandatory"":true},{""id"":220089,""name"":""Toppings"",""priority"":3,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347365,""name"":""Onions"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347366,""name"":""Lettuce"",""price"":0.0,""priority"":2,""IsSelected"":true},{""id"":1347367,""name"":""Tomato"",""price"":0.0,""priority"":3,""IsSelected"":false},{""id"":1347368,""name"":""Red Wine Vinegar"",""price"":0.0,""priority"":4,""IsSelected"":false},{""id"":1347369,""name"":""Olive Oil Blend"",""price"":0.0,""priority"":5,""IsSelected"":false},{""id"":1347370,""name"":""Oregano"",""price"":0.0,""priority"":6,""IsSelected"":false},{""id"":1347371,""name"":""Salt"",""price"":0.0,""priority"":7,""IsSelected"":false},{""id"":1347372,""name"":""Mayo"",""price"":0.0,""priority"":8,""IsSelected"":false},{""id"":1347373,""name"":""Pickles"",""price"":0.0,""priority"":9,""IsSelected"":false},{""id"":1347374,""name"":""Jalapenos"",""price"":0.0,""priority"":10,""IsSelected"":false},{""id"":1347375,""name"":""Banana Peppers"",""price"":0.0,""priority"":11,""IsSelected"":false},{""id"":1347376,""name"":""Mustard"",""price"":0.0,""priority"":12,""IsSelected"":false},{""id"":1347377,""name"":""Cherry Pepper Relish"",""price"":0.0,""priority"":13,""IsSelected"":false}],""SelectedValues"":""Lettuce"",""IsMandatory"":false},{""id"":220090,""name"":""Extra Toppings"",""priority"":4,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347378,""name"":""Bacon"",""price"":1.75,""priority"":1,""IsSelected"":false},{""id"":1347379,""name"":""Extra Cheese"",""price"":1.29,""priority"":2,""IsSelected"":true},{""id"":1347380,""name"":""Extra Meat"",""price"":1.95,""priority"":3,""IsSelected"":false}],""SelectedValues"":""Extra Cheese ($1.29)"",""IsMandatory"":false},{""id"":-68,""name"":""Add Special Instructions"",""priority"":0,""type"":{""name"":""text""},""EntryText"":""toasty food 2"",""values"":null,""SelectedValues"":""toasty food 2"",""IsMandatory"":false}],""images"":[{""image"":{""filename"":""menu-item-images/The Original Italian_1.jpg""},""priority"":1}],""Quantity"":2}",

                @"{""id"":153682,""name"":""Club Sub"",""description"":""Turkey, ham, provolone, bacon, mayo, served House Way (includes onions, lettuce, tomato, red wine vinegar, olive oil blend, oregano, salt)."",""sellPrice"":8.54,""priority"":3,""menuLabels"":[{""id"":2,""name"":""Popular""},{""id"":7,""name"":""Photos""}],""options"":[{""id"":220091,""name"":""Preparation"",""priority"":1,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347381,""name"":""Regular"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347382,""name"":""Wrap"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347383,""name"":""Sub in a Tub"",""price"":0.0,""priority"":3,""IsSelected"":true}],""SelectedValues"":""Sub in a Tub"",""IsMandatory"":true},{""id"":220092,""name"":""Bread"",""priority"":2,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347384,""name"":""White Bread"",""price"":0.0,""priority"":1,""IsSelected"":true},{""id"":1347385,""name"":""Wheat Bread"",""price"":0.0,""priority"":2,""IsSelected"":false}],""SelectedValues"":""White Bread"",""IsMandatory"":true},{""id"":220093,""name"":""Toppings"",""priority"":3,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347386,""name"":""Onions"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347387,""name"":""Lettuce"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347388,""name"":""Tomato"",""price"":0.0,""priority"":3,""IsSelected"":true},{""id"":1347389,""name"":""Red Wine Vinegar"",""price"":0.0,""priority"":4,""IsSelected"":false},{""id"":1347390,""name"":""Olive Oil Blend"",""price"":0.0,""priority"":5,""IsSelected"":false},{""id"":1347391,""name"":""Oregano"",""price"":0.0,""priority"":6,""IsSelected"":false},{""id"":1347392,""name"":""Salt"",""price"":0.0,""priority"":7,""IsSelected"":false},{""id"":1347393,""name"":""Mayo"",""price"":0.0,""priority"":8,""IsSelected"":false},{""id"":1347394,""name"":""Pickles"",""price"":0.0,""priority"":9,""IsSelected"":false},{""id"":1347395,""name"":""Jalapenos"",""price"":0.0,""priority"":10,""IsSelected"":false},{""id"":1347396,""name"":""Banana Peppers"",""price"":0.0,""priority"":11,""IsSelected"":false},{""id"":1347397,""name"":""Mustard"",""price"":0.0,""priority"":12,""IsSelected"":false},{""id"":1347398,""name"":""Cherry Pepper Relish"",""price"":0.0,""priority"":13,""IsSelected"":false}],""SelectedValues"":""Tomato"",""IsMandatory"":false},{""id"":220094,""name"":""Extra Toppings"",""priority"":4,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347399,""name"":""Bacon"",""price"":1.75,""priority"":1,""IsSelected"":false},{""id"":1347400,""name"":""Extra Cheese"",""price"":1.29,""priority"":2,""IsSelected"":false},{""id"":1347401,""name"":""Extra Meat"",""price"":1.95,""priority"":3,""IsSelected"":true}],""SelectedValues"":""Extra Meat ($1.95)"",""IsMandatory"":false},{""id"":-68,""name"":""Add Special Instructions"",""priority"":0,""type"":{""name"":""text""},""EntryText"":""toasty food 3"",""values"":null,""SelectedValues"":""toasty food 3"",""IsMandatory"":false}],""images"":[{""image"":{""filename"":""menu-item-images/Club Sub_1.jpg""},""priority"":1}],""Quantity"":3}",

                @"{""id"":153683,""name"":""Club Supreme Sub"",""description"":""Top-round roast beef, fresh grilled bacon, lean turkey breast and swiss cheese. Served house way (includes onions, lettuce, tomato, red wine vinegar, olive oil blend, oregano, salt and mayonnaise)."",""sellPrice"":8.54,""priority"":4,""menuLabels"":[{""id"":2,""name"":""Popular""},{""id"":7,""name"":""Photos""}],""options"":[{""id"":220095,""name"":""Preparation"",""priority"":1,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347402,""name"":""Regular"",""price"":0.0,""priority"":1,""IsSelected"":true},{""id"":1347403,""name"":""Wrap"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347404,""name"":""Sub in a Tub"",""price"":0.0,""priority"":3,""IsSelected"":false}],""SelectedValues"":""Regular"",""IsMandatory"":true},{""id"":220096,""name"":""Bread"",""priority"":2,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347405,""name"":""White Bread"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347406,""name"":""Wheat Bread"",""price"":0.0,""priority"":2,""IsSelected"":true}],""SelectedValues"":""Wheat Bread"",""IsMandatory"":true},{""id"":220097,""name"":""Toppings"",""priority"":3,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347407,""name"":""Onions"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347408,""name"":""Lettuce"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347409,""name"":""Tomato"",""price"":0.0,""priority"":3,""IsSelected"":false},{""id"":1347410,""name"":""Red Wine Vinegar"",""price"":0.0,""priority"":4,""IsSelected"":true},{""id"":1347411,""name"":""Olive Oil Blend"",""price"":0.0,""priority"":5,""IsSelected"":false},{""id"":1347412,""name"":""Oregano"",""price"":0.0,""priority"":6,""IsSelected"":false},{""id"":1347413,""name"":""Salt"",""price"":0.0,""priority"":7,""IsSelected"":false},{""id"":1347414,""name"":""Mayo"",""price"":0.0,""priority"":8,""IsSelected"":false},{""id"":1347415,""name"":""Pickles"",""price"":0.0,""priority"":9,""IsSelected"":false},{""id"":1347416,""name"":""Jalapenos"",""price"":0.0,""priority"":10,""IsSelected"":false},{""id"":1347417,""name"":""Banana Peppers"",""price"":0.0,""priority"":11,""IsSelected"":false},{""id"":1347418,""name"":""Mustard"",""price"":0.0,""priority"":12,""IsSelected"":false},{""id"":1347419,""name"":""Cherry Pepper Relish"",""price"":0.0,""priority"":13,""IsSelected"":false}],""SelectedValues"":""Red Wine Vinegar"",""IsMandatory"":false},{""id"":220098,""name"":""Extra Toppings"",""priority"":4,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347420,""name"":""Bacon"",""price"":1.75,""priority"":1,""IsSelected"":true},{""id"":1347421,""name"":""Extra Cheese"",""price"":1.29,""priority"":2,""IsSelected"":false},{""id"":1347422,""name"":""Extra Meat"",""price"":1.95,""priority"":3,""IsSelected"":false}],""SelectedValues"":""Bacon ($1.75)"",""IsMandatory"":false},{""id"":-68,""name"":""Add Special Instructions"",""priority"":0,""type"":{""name"":""text""},""EntryText"":""toasty food 4"",""values"":null,""SelectedValues"":""toasty food 4"",""IsMandatory"":false}],""images"":[{""image"":{""filename"":""menu-item-images/Club Supreme_1.jpg""},""priority"":1}],""Quantity"":4}",

                @"{""id"":153684,""name"":""Roast Beef & Provolone Sub"",""description"":""Our certified angus top round beefs are trimmed, tied and cooked to perfection right in our stores. Served house way (includes onions, lettuce, tomato, red wine vinegar, olive oil blend, oregano, salt)."",""sellPrice"":8.54,""priority"":5,""menuLabels"":[{""id"":2,""name"":""Popular""},{""id"":7,""name"":""Photos""}],""options"":[{""id"":220099,""name"":""Preparation"",""priority"":1,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347423,""name"":""Regular"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347424,""name"":""Wrap"",""price"":0.0,""priority"":2,""IsSelected"":true},{""id"":1347425,""name"":""Sub in a Tub"",""price"":0.0,""priority"":3,""IsSelected"":false}],""SelectedValues"":""Wrap"",""IsMandatory"":true},{""id"":220100,""name"":""Bread"",""priority"":2,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347426,""name"":""White Bread"",""price"":0.0,""priority"":1,""IsSelected"":true},{""id"":1347427,""name"":""Wheat Bread"",""price"":0.0,""priority"":2,""IsSelected"":false}],""SelectedValues"":""White Bread"",""IsMandatory"":true},{""id"":220101,""name"":""Toppings"",""priority"":3,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347428,""name"":""Onions"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347429,""name"":""Lettuce"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347430,""name"":""Tomato"",""price"":0.0,""priority"":3,""IsSelected"":false},{""id"":1347431,""name"":""Red Wine Vinegar"",""price"":0.0,""priority"":4,""IsSelected"":false},{""id"":1347432,""name"":""Olive Oil Blend"",""price"":0.0,""priority"":5,""IsSelected"":true},{""id"":1347433,""name"":""Oregano"",""price"":0.0,""priority"":6,""IsSelected"":false},{""id"":1347434,""name"":""Salt"",""price"":0.0,""priority"":7,""IsSelected"":false},{""id"":1347435,""name"":""Mayo"",""price"":0.0,""priority"":8,""IsSelected"":false},{""id"":1347436,""name"":""Pickles"",""price"":0.0,""priority"":9,""IsSelected"":false},{""id"":1347437,""name"":""Jalapenos"",""price"":0.0,""priority"":10,""IsSelected"":false},{""id"":1347438,""name"":""Banana Peppers"",""price"":0.0,""priority"":11,""IsSelected"":false},{""id"":1347439,""name"":""Mustard"",""price"":0.0,""priority"":12,""IsSelected"":false},{""id"":1347440,""name"":""Cherry Pepper Relish"",""price"":0.0,""priority"":13,""IsSelected"":false}],""SelectedValues"":""Olive Oil Blend"",""IsMandatory"":false},{""id"":220102,""name"":""Extra Toppings"",""priority"":4,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347441,""name"":""Bacon"",""price"":1.75,""priority"":1,""IsSelected"":false},{""id"":1347442,""name"":""Extra Cheese"",""price"":1.29,""priority"":2,""IsSelected"":true},{""id"":1347443,""name"":""Extra Meat"",""price"":1.95,""priority"":3,""IsSelected"":false}],""SelectedValues"":""Extra Cheese ($1.29)"",""IsMandatory"":false},{""id"":-68,""name"":""Add Special Instructions"",""priority"":0,""type"":{""name"":""text""},""EntryText"":""toasty food 5"",""values"":null,""SelectedValues"":""toasty food 5"",""IsMandatory"":false}],""images"":[{""image"":{""filename"":""menu-item-images/Famous Roast Beef and Provolone_2.jpg""},""priority"":1}],""Quantity"":5}",

                @"{""id"":153685,""name"":""The American Classic Sub"",""description"":""Ham and provolone. Served house way (includes onions, lettuce, tomato, red wine vinegar, olive oil blend, oregano, salt)."",""sellPrice"":7.24,""priority"":6,""menuLabels"":[{""id"":7,""name"":""Photos""}],""options"":[{""id"":220103,""name"":""Preparation"",""priority"":1,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347444,""name"":""Regular"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347445,""name"":""Wrap"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347446,""name"":""Sub in a Tub"",""price"":0.0,""priority"":3,""IsSelected"":true}],""SelectedValues"":""Sub in a Tub"",""IsMandatory"":true},{""id"":220104,""name"":""Bread"",""priority"":2,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347447,""name"":""White Bread"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347448,""name"":""Wheat Bread"",""price"":0.0,""priority"":2,""IsSelected"":true}],""SelectedValues"":""Wheat Bread"",""IsMandatory"":true},{""id"":220105,""name"":""Toppings"",""priority"":3,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347449,""name"":""Onions"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347450,""name"":""Lettuce"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347451,""name"":""Tomato"",""price"":0.0,""priority"":3,""IsSelected"":false},{""id"":1347452,""name"":""Red Wine Vinegar"",""price"":0.0,""priority"":4,""IsSelected"":false},{""id"":1347453,""name"":""Olive Oil Blend"",""price"":0.0,""priority"":5,""IsSelected"":false},{""id"":1347454,""name"":""Oregano"",""price"":0.0,""priority"":6,""IsSelected"":true},{""id"":1347455,""name"":""Salt"",""price"":0.0,""priority"":7,""IsSelected"":false},{""id"":1347456,""name"":""Mayo"",""price"":0.0,""priority"":8,""IsSelected"":false},{""id"":1347457,""name"":""Pickles"",""price"":0.0,""priority"":9,""IsSelected"":false},{""id"":1347458,""name"":""Jalapenos"",""price"":0.0,""priority"":10,""IsSelected"":false},{""id"":1347459,""name"":""Banana Peppers"",""price"":0.0,""priority"":11,""IsSelected"":false},{""id"":1347460,""name"":""Mustard"",""price"":0.0,""priority"":12,""IsSelected"":false},{""id"":1347461,""name"":""Cherry Pepper Relish"",""price"":0.0,""priority"":13,""IsSelected"":false}],""SelectedValues"":""Oregano"",""IsMandatory"":false},{""id"":220106,""name"":""Extra Toppings"",""priority"":4,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347462,""name"":""Bacon"",""price"":1.75,""priority"":1,""IsSelected"":false},{""id"":1347463,""name"":""Extra Cheese"",""price"":1.29,""priority"":2,""IsSelected"":false},{""id"":1347464,""name"":""Extra Meat"",""price"":1.95,""priority"":3,""IsSelected"":true}],""SelectedValues"":""Extra Meat ($1.95)"",""IsMandatory"":false},{""id"":-68,""name"":""Add Special Instructions"",""priority"":0,""type"":{""name"":""text""},""EntryText"":""toasty food 6"",""values"":null,""SelectedValues"":""toasty food 6"",""IsMandatory"":false}],""images"":[{""image"":{""filename"":""menu-item-images/The American Classic_1.jpg""},""priority"":1}],""Quantity"":6}",

                @"{""id"":153686,""name"":""Tuna Fish Sub"",""description"":""Made right in our stores using solid white tuna for a taste beyond compare. Served house way (includes onions, lettuce, tomato, red wine vinegar, olive oil blend, oregano, salt)."",""sellPrice"":7.74,""priority"":7,""menuLabels"":[{""id"":7,""name"":""Photos""}],""options"":[{""id"":220107,""name"":""Preparation"",""priority"":1,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347465,""name"":""Regular"",""price"":0.0,""priority"":1,""IsSelected"":true},{""id"":1347466,""name"":""Wrap"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347467,""name"":""Sub in a Tub"",""price"":0.0,""priority"":3,""IsSelected"":false}],""SelectedValues"":""Regular"",""IsMandatory"":true},{""id"":220108,""name"":""Bread"",""priority"":2,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347468,""name"":""White Bread"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347469,""name"":""Wheat Bread"",""price"":0.0,""priority"":2,""IsSelected"":true}],""SelectedValues"":""Wheat Bread"",""IsMandatory"":true},{""id"":220109,""name"":""Toppings"",""priority"":3,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347470,""name"":""Onions"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347471,""name"":""Lettuce"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347472,""name"":""Tomato"",""price"":0.0,""priority"":3,""IsSelected"":false},{""id"":1347473,""name"":""Red Wine Vinegar"",""price"":0.0,""priority"":4,""IsSelected"":false},{""id"":1347474,""name"":""Olive Oil Blend"",""price"":0.0,""priority"":5,""IsSelected"":false},{""id"":1347475,""name"":""Oregano"",""price"":0.0,""priority"":6,""IsSelected"":false},{""id"":1347476,""name"":""Salt"",""price"":0.0,""priority"":7,""IsSelected"":true},{""id"":1347477,""name"":""Mayo"",""price"":0.0,""priority"":8,""IsSelected"":false},{""id"":1347478,""name"":""Pickles"",""price"":0.0,""priority"":9,""IsSelected"":false},{""id"":1347479,""name"":""Jalapenos"",""price"":0.0,""priority"":10,""IsSelected"":false},{""id"":1347480,""name"":""Banana Peppers"",""price"":0.0,""priority"":11,""IsSelected"":false},{""id"":1347481,""name"":""Mustard"",""price"":0.0,""priority"":12,""IsSelected"":false},{""id"":1347482,""name"":""Cherry Pepper Relish"",""price"":0.0,""priority"":13,""IsSelected"":false}],""SelectedValues"":""Salt"",""IsMandatory"":false},{""id"":220110,""name"":""Extra Toppings"",""priority"":4,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347483,""name"":""Bacon"",""price"":1.75,""priority"":1,""IsSelected"":true},{""id"":1347484,""name"":""Extra Cheese"",""price"":1.29,""priority"":2,""IsSelected"":false},{""id"":1347485,""name"":""Extra Meat"",""price"":1.95,""priority"":3,""IsSelected"":false}],""SelectedValues"":""Bacon ($1.75)"",""IsMandatory"":false},{""id"":-68,""name"":""Add Special Instructions"",""priority"":0,""type"":{""name"":""text""},""EntryText"":""toasty food 7"",""values"":null,""SelectedValues"":""toasty food 7"",""IsMandatory"":false}],""images"":[{""image"":{""filename"":""menu-item-images/Tuna Fish_1.jpg""},""priority"":1}],""Quantity"":7}",

                @"{""id"":153687,""name"":""The Super Sub"",""description"":""Provolone, ham, prosciuttini, and cappacuolo. Served house way (includes onions, lettuce, tomato, red wine vinegar, olive oil blend, oregano, salt)."",""sellPrice"":7.74,""priority"":8,""menuLabels"":[{""id"":7,""name"":""Photos""}],""options"":[{""id"":220111,""name"":""Preparation"",""priority"":1,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347486,""name"":""Regular"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347487,""name"":""Wrap"",""price"":0.0,""priority"":2,""IsSelected"":true},{""id"":1347488,""name"":""Sub in a Tub"",""price"":0.0,""priority"":3,""IsSelected"":false}],""SelectedValues"":""Wrap"",""IsMandatory"":true},{""id"":220112,""name"":""Bread"",""priority"":2,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347489,""name"":""White Bread"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347490,""name"":""Wheat Bread"",""price"":0.0,""priority"":2,""IsSelected"":true}],""SelectedValues"":""Wheat Bread"",""IsMandatory"":true},{""id"":220113,""name"":""Toppings"",""priority"":3,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347491,""name"":""Onions"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347492,""name"":""Lettuce"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347493,""name"":""Tomato"",""price"":0.0,""priority"":3,""IsSelected"":false},{""id"":1347494,""name"":""Red Wine Vinegar"",""price"":0.0,""priority"":4,""IsSelected"":false},{""id"":1347495,""name"":""Olive Oil Blend"",""price"":0.0,""priority"":5,""IsSelected"":false},{""id"":1347496,""name"":""Oregano"",""price"":0.0,""priority"":6,""IsSelected"":false},{""id"":1347497,""name"":""Salt"",""price"":0.0,""priority"":7,""IsSelected"":false},{""id"":1347498,""name"":""Mayo"",""price"":0.0,""priority"":8,""IsSelected"":true},{""id"":1347499,""name"":""Pickles"",""price"":0.0,""priority"":9,""IsSelected"":false},{""id"":1347500,""name"":""Jalapenos"",""price"":0.0,""priority"":10,""IsSelected"":false},{""id"":1347501,""name"":""Banana Peppers"",""price"":0.0,""priority"":11,""IsSelected"":false},{""id"":1347502,""name"":""Mustard"",""price"":0.0,""priority"":12,""IsSelected"":false},{""id"":1347503,""name"":""Cherry Pepper Relish"",""price"":0.0,""priority"":13,""IsSelected"":false}],""SelectedValues"":""Mayo"",""IsMandatory"":false},{""id"":220114,""name"":""Extra Toppings"",""priority"":4,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347504,""name"":""Bacon"",""price"":1.75,""priority"":1,""IsSelected"":false},{""id"":1347505,""name"":""Extra Cheese"",""price"":1.29,""priority"":2,""IsSelected"":true},{""id"":1347506,""name"":""Extra Meat"",""price"":1.95,""priority"":3,""IsSelected"":false}],""SelectedValues"":""Extra Cheese ($1.29)"",""IsMandatory"":false},{""id"":-68,""name"":""Add Special Instructions"",""priority"":0,""type"":{""name"":""text""},""EntryText"":""toasty food 8"",""values"":null,""SelectedValues"":""toasty food 8"",""IsMandatory"":false}],""images"":[{""image"":{""filename"":""menu-item-images/The Super Sub_1.jpg""},""priority"":1}],""Quantity"":8}",

                @"{""id"":153688,""name"":""Jersey Shore Favorite Sub"",""description"":""Provolone, ham, and cappacuolo. Served house way (includes onions, lettuce, tomato, red wine vinegar, olive oil blend, oregano, salt)."",""sellPrice"":7.24,""priority"":9,""menuLabels"":[{""id"":7,""name"":""Photos""}],""options"":[{""id"":220115,""name"":""Preparation"",""priority"":1,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347507,""name"":""Regular"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347508,""name"":""Wrap"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347509,""name"":""Sub in a Tub"",""price"":0.0,""priority"":3,""IsSelected"":true}],""SelectedValues"":""Sub in a Tub"",""IsMandatory"":true},{""id"":220116,""name"":""Bread"",""priority"":2,""type"":{""name"":""select""},""EntryText"":null,""values"":[{""id"":1347510,""name"":""White Bread"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347511,""name"":""Wheat Bread"",""price"":0.0,""priority"":2,""IsSelected"":true}],""SelectedValues"":""Wheat Bread"",""IsMandatory"":true},{""id"":220117,""name"":""Toppings"",""priority"":3,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347512,""name"":""Onions"",""price"":0.0,""priority"":1,""IsSelected"":false},{""id"":1347513,""name"":""Lettuce"",""price"":0.0,""priority"":2,""IsSelected"":false},{""id"":1347514,""name"":""Tomato"",""price"":0.0,""priority"":3,""IsSelected"":false},{""id"":1347515,""name"":""Red Wine Vinegar"",""price"":0.0,""priority"":4,""IsSelected"":false},{""id"":1347516,""name"":""Olive Oil Blend"",""price"":0.0,""priority"":5,""IsSelected"":false},{""id"":1347517,""name"":""Oregano"",""price"":0.0,""priority"":6,""IsSelected"":false},{""id"":1347518,""name"":""Salt"",""price"":0.0,""priority"":7,""IsSelected"":false},{""id"":1347519,""name"":""Mayo"",""price"":0.0,""priority"":8,""IsSelected"":false},{""id"":1347520,""name"":""Pickles"",""price"":0.0,""priority"":9,""IsSelected"":true},{""id"":1347521,""name"":""Jalapenos"",""price"":0.0,""priority"":10,""IsSelected"":false},{""id"":1347522,""name"":""Banana Peppers"",""price"":0.0,""priority"":11,""IsSelected"":false},{""id"":1347523,""name"":""Mustard"",""price"":0.0,""priority"":12,""IsSelected"":false},{""id"":1347524,""name"":""Cherry Pepper Relish"",""price"":0.0,""priority"":13,""IsSelected"":false}],""SelectedValues"":""Pickles"",""IsMandatory"":false},{""id"":220118,""name"":""Extra Toppings"",""priority"":4,""type"":{""name"":""checkbox""},""EntryText"":null,""values"":[{""id"":1347525,""name"":""Bacon"",""price"":1.75,""priority"":1,""IsSelected"":false},{""id"":1347526,""name"":""Extra Cheese"",""price"":1.29,""priority"":2,""IsSelected"":false},{""id"":1347527,""name"":""Extra Meat"",""price"":1.95,""priority"":3,""IsSelected"":false}],""SelectedValues"":"""",""IsMandatory"":false},{""id"":-68,""name"":""Add Special Instructions"",""priority"":0,""type"":{""name"":""text""},""EntryText"":""toasty food 9"",""values"":null,""SelectedValues"":""toasty food 9"",""IsMandatory"":false}],""images"":[{""image"":{""filename"":""menu-item-images/Jersey Shore's Favorite_1.jpg""},""priority"":1}],""Quantity"":9}"
            };

            int maxItems = FoodItemsJson.Length;

            if (howManyItems > 0 && howManyItems <= maxItems)
            {
                // Limit the number of items...
                maxItems = howManyItems;
            }

            for (int i = 0; i < maxItems; ++i)
            {
                AddOrCombineFood(FoodItemsJson[i].DeserializeObject<FoodMenuItem>());
            }

            BSClient.Instance.CatalogService.LoadMockValues();
        }
#endif

        #endregion
    }
}
