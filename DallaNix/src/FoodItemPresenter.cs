/*
 * Drives the food item detail screen. It keeps the item in nested structure, changes quantity and
 * special instructions on the item the view holds, and routes option taps to the shared tap logic.
 * Cart actions go through the global client's cart and catalog services, together with
 * compatibility checks and popup text for a restaurant mismatch or an unsupported order type. Full
 * item data arrives through a subscribed message, is saved into the cart and then passed to the
 * view. Each view call first resolves a weak reference, so work aimed at a collected view is
 * skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DallaNix.Messages;
using DallaNix.Model.Json;

namespace DallaNix
{
    public class FoodItemPresenter : BasePresenter, IFoodItemPresenter
    {
        #region Private Fields

        /// <summary>
        /// Weak so the presenter does not keep the screen alive, so each use must check
        /// TryGetTarget.
        /// </summary>
        private WeakReference<IFoodItemView> _viewRef;
        private FoodMenuItem _foodItem;

        #endregion

        #region Public Constructor

        public FoodItemPresenter(IFoodItemView view, FoodMenuItem foodItem)
        {
            _viewRef = new WeakReference<IFoodItemView>(view);
            // The incoming item is switched to nested structure in place before it is stored.
            foodItem.SwitchToStructure(FoodMenuItem.Structure.Nested);
            _foodItem = foodItem;
        }
        #endregion

        #region Public Static Methods

        public static string GetRequiredIndicatorText(FoodOption option)
        {
            if (!option.IsMandatory) return "optional";

            return "required";
        }

        /// <summary>
        /// Builds the selection hint for multiple-choice options and returns null for any other
        /// mode. A maximum at or above the number of values counts as no limit (0). Examples: min
        /// 0, max 5 with 3 values gives max 0 and "Choose as many as you want"; min 2, max 2 with 4
        /// values gives "Choose 2"; min 1, max 3 with 5 values gives "Choose between 1 and 3"; min
        /// 2 with max 0 gives "Choose 2 or more".
        /// </summary>
        public static string GetRequiredIndicatorDetails(FoodOption option)
        {
            string minMaxSelectionString = null;

            if (option.SelectionMode == FoodOptionSelectionMode.Multiple)
            {
                int maxSelects = (option.maxSelects >= option.values.Length) ? 0 : option.maxSelects;
                if (option.minSelects == 0 && maxSelects == 0)
                    minMaxSelectionString = "Choose as many as you want";
                else if (option.minSelects == maxSelects)
                    minMaxSelectionString = StringHelper.FormatEx("Choose {0}", option.minSelects);
                else if (option.minSelects > 0 && maxSelects > 0)
                    minMaxSelectionString = StringHelper.FormatEx("Choose between {0} and {1}", option.minSelects, maxSelects);
                else if (option.minSelects > 0)
                    minMaxSelectionString = StringHelper.FormatEx("Choose {0} or more", option.minSelects);
                else if (maxSelects > 0)
                    minMaxSelectionString = StringHelper.FormatEx("Choose up to {0}", maxSelects);
                else
                {
                    // Reached only when no branch above matches, for example min -1 with max 0,
                    // and the hint becomes an empty string.
                    DebugEx.Assert(false, "Unexpected option min/max selects combo.");
                    minMaxSelectionString = "";
                }
            }

            return minMaxSelectionString;
        }
        #endregion

        #region Public IFoodItemPresenter Methods

        /// <summary>
        /// The cart is compatible when it has no restaurant yet or already belongs to the catalog's
        /// current restaurant. Order-type support is checked only in that case, so an incompatible
        /// result reports SupportsOrderType as false, its default.
        /// </summary>
        public CanAddFoodItemResult CanAddFoodItemToCart(FoodMenuItem item)
        {
            CanAddFoodItemResult result = new CanAddFoodItemResult();
            result.CompatibleWithCart = !BSClient.Instance.CartService.HasRestaurant ||
                BSClient.Instance.CartService.IsSameRestaurant(BSClient.Instance.CatalogService.CurrentRestaurantId);

            if (result.CompatibleWithCart)
            {
                RestaurantInfo catalogRestaurant = BSClient.Instance.CatalogService.CurrentRestaurant;
                result.SupportsOrderType = catalogRestaurant.IsOrderTypeSupported(BSClient.Instance.CatalogService.OrderType);
            }

            return result;
        }

        /// <summary>
        /// The add is logged only after AddFood completes, so an exception from the add skips the
        /// log.
        /// </summary>
        public async Task AddItemToCart(FoodMenuItem item)
        {
            BSClient.Instance.TimeHandlerIs(TimeHandler.Cart);
            await BSClient.Instance.CartService.AddFood(item);
            MarketingLogger.MenuItemAddedToCart(GetRestaurant(), _foodItem);
        }

        public void RemoveItemFromCart(FoodMenuItem item)
        {
            BSClient.Instance.TimeHandlerIs(TimeHandler.Cart);
            // Removed here with no undo backup of the cart.
            BSClient.Instance.CartService.RemoveFood(item.CartItemId, backUpCurrentCart: false);
            MarketingLogger.MenuItemRemoved(GetRestaurant(), _foodItem);
        }

        public void UpdateCartItem(FoodMenuItem item)
        {
            BSClient.Instance.TimeHandlerIs(TimeHandler.Cart);
            BSClient.Instance.CartService.UpdateFood(item);
            MarketingLogger.MenuItemUpdated(GetRestaurant(), _foodItem);
        }

        /// <summary>
        /// Clears the cart and records the session step for a cart switch.
        /// </summary>
        public void ResetCart()
        {
            BSClient.Instance.CartService.Reset();
            SessionStepLogger.Log(SessionStep.CartSwitched, "");
        }

        /// <summary>
        /// Moves the catalog to the type GetSupportedOrderType picks, which throws if the
        /// restaurant supports neither delivery nor pickup.
        /// </summary>
        public void EnsureCompatibleOrderType()
        {
            BSClient.Instance.CatalogService.TrySetOrderType(GetSupportedOrderType());
        }

        public void UserTappedValue(FoodOptionValue optionValue, FoodOptionTapSection tapSection)
        {
            IFoodItemView view;
            if (_viewRef.TryGetTarget(out view))
                FoodOptionHelper.UserTappedValue(view, optionValue, tapSection);
        }

        /// <summary>
        /// Writes into the special instructions root option of the item the view holds. Blank or
        /// whitespace text clears EntryText and shows defaultText as the first value's name, and
        /// any other text is used for both. The option needs at least one value. A missing option
        /// throws. Nothing happens if the view is gone.
        /// </summary>
        public void UpdateSpecialInstructions(string instructions, string defaultText)
        {
            IFoodItemView view;
            if (_viewRef.TryGetTarget(out view))
            {
                DebugEx.Assert(view.FoodMenuItem.RootOptions != null, "This should be in hierarchy mode");

                // The id of the special instructions option is -68.
                FoodOption instructionsOption = view.FoodMenuItem.RootOptions.FirstOrDefault(o => o.id == BSClientConstants.OptionInstructions);

                if (instructionsOption != null)
                {
                    if (String.IsNullOrWhiteSpace(instructions))
                    {
                        // Assign the default instructions if the instructions are empty.
                        instructionsOption.EntryText = null;
                        instructionsOption.values[0].name = defaultText;
                    }
                    else
                    {
                        instructionsOption.EntryText = instructions;
                        instructionsOption.values[0].name = instructions;
                    }
                }
                else
                {
                    throw new Exception("Special Instructions option was not found.");
                }
            }
        }

        /// <summary>
        /// Adds one up to the configured maximum and refreshes quantity and total only when it
        /// changed. At the cap the tap is ignored.
        /// </summary>
        public void IncrementQuantity()
        {
            IFoodItemView view;
            if (_viewRef.TryGetTarget(out view))
            {
                if (view.FoodMenuItem.Quantity < BSClientConstants.FoodItemMaxQuantity)
                {
                    view.FoodMenuItem.Quantity++;
                    view.UpdateFoodItemQuantity();
                    view.UpdateItemTotal();
                }
            }
        }

        public void DecrementQuantity(bool canBeZero)
        {
            IFoodItemView view;
            if (_viewRef.TryGetTarget(out view))
            {
                // Quantity 1 stays 1 when canBeZero is false and becomes 0 when it is true.
                int minValue = (canBeZero) ? 0 : 1;
                if (view.FoodMenuItem.Quantity > minValue)
                {
                    view.FoodMenuItem.Quantity--;
                    view.UpdateFoodItemQuantity();
                    view.UpdateItemTotal();
                }
            }
        }

        public OrderType GetCartOrderType()
        {
            return BSClient.Instance.CartService.OrderType;
        }

        public OrderType GetCatalogOrderType()
        {
            return BSClient.Instance.CatalogService.OrderType;
        }

        public RestaurantInfo GetRestaurant()
        {
            return BSClient.Instance.CatalogService.CurrentRestaurant;
        }

        /// <summary>
        /// Needs full item data for the menu availabilities and time zone offset. The catalog
        /// decides whether the menu is open, and the item must also be enabled.
        /// </summary>
        public bool IsFoodItemAvailable(FoodMenuItem item, bool isRestaurantAvailableToday)
        {
            DebugEx.Assert(item.HasFullData);
            // Open only if its menu is open now and the item is enabled.
            return BSClient.Instance.CatalogService.IsMenuOpen(
                item.MenuAvailabilities, item.MenuTimeZoneOffset, isRestaurantAvailableToday)
                && item.isEnabled;
        }

        public void GetAddFoodMismatchPopupText(
            out string title, out string description, 
            out string affirmativeAction, out string negativeAction)
        {
            title = "Start New Cart?";
            // The cart's restaurant fills the first slot and the catalog's restaurant the second.
            description = StringHelper.FormatEx(
                "Your cart already contains items from {0}. Would you like to clear the cart and switch to {1}?", 
                BSClient.Instance.CartService.RestaurantName, 
                BSClient.Instance.CatalogService.RestaurantName);
            affirmativeAction = "YES, I WANT TO SWITCH";
            negativeAction = "NO, KEEP MY CART";
        }

        public void GetAddFoodBadOrderTypePopupText(
            out string title, out string description, 
            out string affirmativeAction, out string negativeAction)
        {
            title = "Heads Up!";
            // The suggested type comes from GetSupportedOrderType, so building this text also
            // throws when no type fits.
            description = StringHelper.FormatEx("{0} doesn’t do {1} orders. Do you want to switch to {2}?", 
                BSClient.Instance.CatalogService.RestaurantName, 
                BSClient.Instance.CatalogService.OrderType.ToString(),
                GetSupportedOrderType().ToString());
            affirmativeAction = "YES, I WANT TO SWITCH";
            negativeAction = "NO THANKS";
        }

        public void LoadFullFoodItem(FoodMenuItem foodMenuItem)
        {
            DebugEx.Assert(!foodMenuItem.HasFullData);

            BSClient.Instance.CatalogService.LoadFullFoodMenuItem(foodMenuItem);
        }

        /// <summary>
        /// Returns false when the view is gone or the service reports failure, and logs the service
        /// error in the second case. After ConfigureAwait(false) the code touches only the response
        /// and the device logger, not the view.
        /// </summary>
        public async Task<bool> ReportMenuIssue(MenuIssueReason selectedReason, string details)
        {
            bool result = false;

            IFoodItemView view;
            if (_viewRef.TryGetTarget(out view))
            {
                var response = await BSClient.Instance.BSService.SendFoodMenuItemHelpMessageAsync(
                    view.FoodMenuItem.id, details, selectedReason.ToString()).ConfigureAwait(false);
                result = response.IsSuccess;
                if (!result)
                {
                    BSClient.Instance.DeviceService.LogErrorMessage(
                        "Failed reporting menu item issue.", response.error);
                }
            }

            return result;
        }

        public FoodMenuItem GetClonedFoodItem()
        {
            return _foodItem.Clone();
        }

        public void ReportViewFoodItem(FoodMenuItem item)
        {
            BSClient.Instance.CartService.ReportViewItem(item);
        }

        #endregion

        #region BasePresenter Overrides

        internal override IList<WeakSubscription> GetSubscriptions()
        {
            var subs = new List<WeakSubscription>();

            subs.Add(BSMessage<FullFoodMenuItemMessage>.Subscribe(this, FullMenuItemReceived));

            return subs;
        }

        #endregion

        #region Private Methods

        // This should only be called when you know our catalog order type is unacceptable.
        private OrderType GetSupportedOrderType()
        {
            // Picks an order type: the catalog's own type if the restaurant supports it, otherwise
            // delivery, then pickup. Example: catalog type Delivery at a pickup-only restaurant
            // leaves the delivery slot null, the switch yields null, and the fallback returns
            // Pickup. A catalog type other than Delivery or Pickup skips the switch and goes
            // straight to the fallback.
            OrderType? compatibleDeliveryType = null;
            OrderType? compatiblePickupType = null;
            OrderType? compatibleType = null;

            RestaurantInfo catRest = BSClient.Instance.CatalogService.CurrentRestaurant;

            if (catRest.IsOrderTypeSupported(OrderType.Delivery))
            {
                compatibleDeliveryType = OrderType.Delivery;
            }

            if (catRest.IsOrderTypeSupported(OrderType.Pickup))
            {
                compatiblePickupType = OrderType.Pickup;
            }

            switch (BSClient.Instance.CatalogService.OrderType)
            {
                case OrderType.Delivery:
                    compatibleType = compatibleDeliveryType ?? (OrderType?)null;
                    break;

                case OrderType.Pickup:
                    compatibleType = compatiblePickupType ?? (OrderType?)null;
                    break;
            }

            if (!compatibleType.HasValue)
            {
                compatibleType = compatibleDeliveryType ?? compatiblePickupType;
            }

            // Neither type is supported, so the exception carries the restaurant's name and slug
            // and the state of each slot.
            if (!compatibleType.HasValue)
            {
                string deliveryTypeState = (compatibleDeliveryType.HasValue) ? compatibleDeliveryType.ToString() : "null";
                string pickupTypeState = (compatiblePickupType.HasValue) ? compatiblePickupType.ToString() : "null";
                throw new InvalidOperationException(string.Format(
                    "Could not find a compatible order type for {0} ({1}). " +
                    "CatalogOrderType: {2} - DeliveryType: {3} - PickupType: {4}",
                    catRest.name, catRest.slug, BSClient.Instance.CatalogService.OrderType,
                    deliveryTypeState, pickupTypeState));
            }

            // If the catalog type is supported, the switch returns that same type and this debug
            // assert fires, so callers should ask only when the current type is unsupported.
            DebugEx.Assert(
                compatibleType.Value != BSClient.Instance.CatalogService.OrderType);

            return compatibleType.Value;
        }

        private void FullMenuItemReceived(FullFoodMenuItemMessage message)
        {
            IFoodItemView view;
            if (_viewRef.TryGetTarget(out view))
            {
                // On success a clone goes to the cart before the message's item is switched to
                // nested structure, so the cart gets the item in the structure it arrived in. Both
                // outcomes reach the view through BeginInvokeOnMainThread.
                if (message.Error == null || String.IsNullOrWhiteSpace(message.Error))
                {
                    // Save the latest data in the cart
                    BSClient.Instance.CartService.UpdatePartialFoodItem(message.FoodMenuItem.Clone());

                    message.FoodMenuItem.SwitchToStructure(FoodMenuItem.Structure.Nested);
                    BSClient.Instance.DeviceService.BeginInvokeOnMainThread(
                        () => view.OnFullMenuItemReceived(message.FoodMenuItem));
                }
                else
                {
                    BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() => view.ShowError(message.Error));
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Result of CanAddFoodItemToCart. SupportsOrderType means something only when
    /// CompatibleWithCart is true.
    /// </summary>
    public class CanAddFoodItemResult
    {
        public bool CompatibleWithCart { get; set; }
        public bool SupportsOrderType { get; set; }
    }
}
