/*
 * Drives the cart screen by reading state from BSClient.Instance.CartService and pushing it into
 * an ICartView held through a weak reference. Actions such as ReloadCartInfo and PlaceOrder start
 * server work through SafeTask.Run. The results come back as the three messages subscribed in
 * GetSubscriptions, and their handlers update the view through BeginInvokeOnMainThread.
 * UpdateCartInfo is the central refresh: it shows errors, items, charges, time and location.
 * Methods that read _viewRef dereference it, so RegisterOwner has to run first; undo state is a
 * counter shared by removal, undo and the timed hiding of the undo button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DallaNix.Messages;
using DallaNix.Model.Json;
using Xamarin.Essentials;

namespace DallaNix
{
	public class CartPresenter : BasePresenter, ICartPresenter
	{
		/// <summary>
		/// Zero means no undo is pending. Each removal increments it, and ShowUndoButtonIfNecessary
		/// keeps a copy so it can tell whether a newer removal happened during its wait.
		/// </summary>
		private int _undoOperationId;

		public void RegisterOwner(ICartView view)
		{
			// Held weakly, so the presenter does not keep the view alive. Every view access goes
			// through TryGetTarget and does nothing once the view has been collected.
			_viewRef = new WeakReference<ICartView>(view);
		}

		// ICartView State //

		public IList<FoodMenuItem> GetCart()
		{
			return BSClient.Instance.CartService.CurrentCart;
		}

		public Groupeditem[] GetOrderGroupedItems()
		{
			return BSClient.Instance.CartService.OrderGroupedItems;
		}

		// ICartPresenter Action(s) //

		public void ReloadCartInfo()
		{
			// While the service is busy this returns without touching the view. TryReloadCartInfo
			// is the variant that shows progress in that case.
			if (BSClient.Instance.CartService.IsBusy)
			{
				return;
			}

			// An empty cart closes the screen instead of refreshing it.
			if (IsCartEmpty() == true)
			{
				if (_viewRef.TryGetTarget(out var view))
				{
					view.Dismiss();
				}
			}
			else if (BSClient.Instance.CartService.NeedsValidation == true)
			{
				if (_viewRef.TryGetTarget(out var view))
				{
					// Progress is shown only when a view still exists. The matching
					// ServerRequestEnded comes from UpdateCartInfo or OnOrderValidated once the
					// validation result arrives as a message.
					view.ServerRequestStarted();

					SafeTask.Run(() =>
					{
						// Signed-in users have the whole order validated; anonymous users get only
						// their items checked, and each path is recorded with its own tracker
						// start.
						if (BSClient.Instance.AuthService.IsAuthenticated == true)
						{
							CartValidationTracker.Instance.StartAuthenticatedValidation();
							BSClient.Instance.CartService.ValidateOrder();
						}
						else
						{
							CartValidationTracker.Instance.StartNonAuthenticatedValidation();
							BSClient.Instance.CartService.ValidateItems();
						}
					}, "ReloadCartInfo");
				}
			}
			else
			{
				// Nothing needs revalidating, so the view is refreshed from the service's cached
				// state.
				UpdateCartInfo();
			}
		}
		/// <summary>
		/// While a request is in flight this only shows the progress indicator, and the pending
		/// response later refreshes the view. Otherwise it behaves like ReloadCartInfo.
		/// </summary>
		public void TryReloadCartInfo()
		{
			if (BSClient.Instance.CartService.IsBusy == true)
			{
				if (_viewRef.TryGetTarget(out var view))
				{
					view.ServerRequestStarted();
				}
			}
			else
			{
				ReloadCartInfo();
			}
		}

		public bool IsCartEmpty()
		{
			return GetCart().Count == 0;
		}

		public bool GetCartHasLiquor()
		{
			return BSClient.Instance.CartService.HasLiquor;
		}

		public async Task<string> ValidatePromoCode(string promoCode)
		{
			// Remains the result when the wrapped service call does not complete and assign
			// errors.
			string errors = Resources.PossibleNetworkError;

			// SafeTask.Run wraps the service call. If it fails, errors keeps the network error text
			// and the promo is logged as failed.
			await SafeTask.Run(async () =>
			{
				errors = await BSClient.Instance.CartService.ValidatePromoCode(promoCode);
			}, "ValidatePromoCode").ConfigureAwait(true);

			// A null or empty result means the code was accepted; any other text is the error
			// shown to the user.
			if (string.IsNullOrEmpty(errors) == true)
			{
				MarketingLogger.PromoCodeSucceeded(BSClient.Instance.CartService.CurrentRestaurantId, promoCode);
			}
			else
			{
				MarketingLogger.PromoCodeFailed(BSClient.Instance.CartService.CurrentRestaurantId, promoCode, errors);
			}

			return errors;
		}

		public string GetCurrentPromoCode()
		{
			return BSClient.Instance.CartService.PromoCode;
		}

		public bool GetUnlimitedOfferEligible()
		{
			// An unknown (null) eligibility counts as not eligible.
			return BSClient.Instance.CartService.UnlimitedOfferEligible ?? false;
		}

		public string GetUnlimitedDetails()
		{
			var unlimitedReceiptDetails = string.Empty;

			// Once the offer is checked, a platform-specific confirmation is returned. Platforms
			// other than iOS and Android get an empty string.
			if (BSClient.Instance.CartService.UnlimitedOfferChecked == true)
			{
				if (DeviceInfo.Platform == DevicePlatform.iOS)
				{
					unlimitedReceiptDetails = "Your benefits start now!";
				}
				else if (DeviceInfo.Platform == DevicePlatform.Android)
				{
					unlimitedReceiptDetails = "Whoop! Best decision you ever made.\nYou are now part of Unlimited. Let the \nsavings begin!";
				}
			}
			else
			{
				var info = BSClient.Instance.CartService.UnlimitedInfo;

				// Has a trial period and a 9.99 rate, for example, gives ". Try DallaNix Unlimited
				// free for 30 days, $9.99/month thereafter." Without a trial the text is " for
				// $9.99/month." Both pieces supply the sentence's ending punctuation.
				var thereafter = info.HasEvaluationPeriod ? StringHelper.FormatEx(". Try DallaNix Unlimited free for {0} days, {1}/month thereafter.", new object[] { info.EvaluationPeriod, Presenter.FormatCurrency(info.Rate) }) : StringHelper.FormatEx(" for {0}/month.", new object[] { info.Rate.ToString("C") });

				// With MaxRange 10 and no trial period, the result reads "...within a 10 mile
				// radius for $9.99/month. No commitments, cancel anytime."
				unlimitedReceiptDetails = StringHelper.FormatEx("Get unlimited free deliveries on orders from restaurants within a {0} mile radius{1} No commitments, cancel anytime.", new object[] { info.MaxRange, thereafter });
			}

			return unlimitedReceiptDetails;
		}

		public bool UnlimitedOfferChecked
		{
			get
			{
				return BSClient.Instance.CartService.UnlimitedOfferChecked;
			}

			set
			{
				// Toggling the offer changes totals, so the setter reloads right away, which may
				// start a new validation round.
				BSClient.Instance.CartService.UnlimitedOfferChecked = value;

				ReloadCartInfo();
			}
		}

		public UnlimitedInfo GetUnlimitedInfo()
		{
			return BSClient.Instance.CartService.UnlimitedInfo;
		}

		public async Task EnsureCurrentCreditCard()
		{
			if (BSClient.Instance.AuthService.IsAuthenticated == false)
			{
				return;
			}

			// Refreshes the card list first, so CurrentCreditCard reflects the server.
			// ConfigureAwait(true) resumes on the caller's context before the view is touched.
			await BSClient.Instance.UserService.GetCreditCardsAsync().ConfigureAwait(true);

			if (_viewRef.TryGetTarget(out var view) == true)
			{
				// When there is no current card, the view receives null.
				view.ShowCurrentCreditCard(BSClient.Instance.UserService.CurrentCreditCard?.SavedCreditCard);
			}
		}

		public string GetCartRestaurantInstructions()
		{
			return BSClient.Instance.CartService.SpecialInstructions;
		}

		public void SetCartRestaurantInstructions(string instructions)
		{
			// Blank or whitespace-only input is ignored and leaves the previous instructions in
			// place. ClearCartRestaurantInstructions is the way to remove them.
			if (string.IsNullOrWhiteSpace(instructions) == false)
			{
				BSClient.Instance.CartService.SpecialInstructions = instructions.Trim();
			}
		}

		public void ClearCartRestaurantInstructions()
		{
			BSClient.Instance.CartService.SpecialInstructions = null;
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

		public void ReportUnlimitedOffered()
		{
			BSClient.Instance.CartService.ReportUnlimitedOffered();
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

		public bool IsCartReady()
		{
			return BSClient.Instance.CartService.IsCartReady();
		}

		// Private Data //

		private WeakReference<ICartView> _viewRef;

		/// <summary>
		/// These three messages carry the results of background cart work to the handlers further
		/// down.
		/// </summary>
		internal override IList<WeakSubscription> GetSubscriptions()
		{
			var subscriptions = new List<WeakSubscription>();
			subscriptions.Add(BSMessage<CartContentsChangedMessage>.Subscribe(this, OnCartContentsChanged));
			subscriptions.Add(BSMessage<OrderValidatedMessage>.Subscribe(this, OnOrderValidated));
			subscriptions.Add(BSMessage<OrderCreatedMessage>.Subscribe(this, OnOrderCreated));
			return subscriptions;
		}

		/// <summary>
		/// Splits the server's order lines into summary amounts for display. When orderItems is
		/// null, the amounts stay null, taxesAndFees is 0, taxesAndFeesItems is null, and
		/// filteredOrderItems is still an empty list.
		/// </summary>
		public static void GetOrderItems(
			OrderType orderType,
			IEnumerable<Item> orderItems,
			out IList<Item> filteredOrderItems,
			out double? deliveryCharge,
			out double? serviceCharge,
			out double? tip,
			out double taxesAndFees,
			out IEnumerable<Item> taxesAndFeesItems)
		{
			filteredOrderItems = null;
			deliveryCharge = null;
			serviceCharge = null;
			tip = null;
			taxesAndFees = 0.0;
			taxesAndFeesItems = null;
			if (orderItems != null)
			{
				// Tip and service charge depend on the order type, so an unsupported type throws
				// ArgumentOutOfRangeException before any filtering happens.
				deliveryCharge = CalculateDeliveryCharge(orderItems);
				tip = CalculateTip(orderItems, orderType);
				serviceCharge = CalculateServiceCharge(orderItems, orderType);
				taxesAndFees = CalculateTaxesAndFees(orderItems, out taxesAndFeesItems);

				// Drops every line type that is summarized separately, including food items, which
				// the view receives as grouped items. Only the remaining lines are listed
				// individually.
				var final = orderItems.Where(i =>
					(OrderItemType)i.type != OrderItemType.FoodItem &&
					(OrderItemType)i.type != OrderItemType.DeliveryCharge &&
					(OrderItemType)i.type != OrderItemType.DriverTip &&
					(OrderItemType)i.type != OrderItemType.StaffTip &&
					(OrderItemType)i.type != OrderItemType.ServiceCharge &&
					(OrderItemType)i.type != OrderItemType.DispatchServiceCharge &&
					(OrderItemType)i.type != OrderItemType.SalesTax &&
					(OrderItemType)i.type != OrderItemType.OtherTax);

				filteredOrderItems = final.ToList();
			}

			// Guarantees callers never get a null list.
			if (filteredOrderItems == null)
			{
				filteredOrderItems = new List<Item>();
			}
		}

		/// <summary>
		/// Shows where the order goes. For pickup it reads _mostRecentRestaurantInfo, which
		/// UpdateOrderLocationInfo sets before it queues this call.
		/// </summary>
		private void CheckForWhereWhenChanges()
		{
			var cartOrderType = BSClient.Instance.CartService.OrderType;
			if (_viewRef.TryGetTarget(out var view) == true)
			{
				switch (cartOrderType)
				{
					case OrderType.Delivery:
						var phone = BSClient.Instance.CartService.CustomerPhone;
						if (string.IsNullOrEmpty(phone) == false)
						{
							phone = Presenter.FormatPhoneNumber(phone);
						}
						view.ShowOrderLocationInfo(cartOrderType, address: BSClient.Instance.CartService.DeliveryInfo.Address, deliveryInstructions: BSClient.Instance.CartService.DeliveryInfo.Notes, phone: phone, hasAddressError: BSClient.Instance.CartService.CurrentAddressHasErrors);
						break;
					case OrderType.Pickup:
						view.ShowOrderLocationInfo(cartOrderType, address: _mostRecentRestaurantInfo.physicalAddress.ToBSAddress(), deliveryInstructions: null, phone: null, hasAddressError: false);
						break;
					default:
						throw new ArgumentOutOfRangeException(nameof(cartOrderType), $"{cartOrderType}");
				}				

				// Re-renders the time only after one has been shown and either the expected time
				// or the order type has changed since then. While the snapshot is null, nothing is
				// redrawn.
				if ((_mostRecentExpectedDateTime != null) &&
					((_mostRecentExpectedDateTime.Value != BSClient.Instance.CartService.GetExpectedDateTime()) ||
					(_mostRecentOrderType != cartOrderType)))
				{
					UpdateEstimatedCompletedTimeInfo(view);
				}
			}
		}

		/// <summary>
		/// This and _mostRecentOrderType are written by UpdateEstimatedCompletedTimeInfo and record
		/// the values last shown.
		/// </summary>
		private DateTime? _mostRecentExpectedDateTime;

		private OrderType _mostRecentOrderType;

		private OrderResponseLocation _mostRecentRestaurantInfo;

		public void SetSpecialInstructions(string instructions)
		{
			BSClient.Instance.CartService.SpecialInstructions = instructions;
		}

		public void RemoveFoodMenuItem(FoodMenuItem foodMenuItem)
		{
			BSClient.Instance.CartService.RemoveFood(foodMenuItem.CartItemId, true);
			// A new id makes the next UpdateCartInfo show the undo button. It also restarts the
			// timeout: if removal 2 follows removal 1 within 4 s, the first wait sees 1≠2 and
			// leaves the button visible.
			++_undoOperationId;
			ReloadCartInfo();			
		}

		public void PlaceOrder()
		{
			DebugEx.Assert(BSClient.Instance.AuthService.IsAuthenticated == true);

			BSClient.Instance.DeviceService.ReportInitiatePurchase(BSClient.Instance.CartService.RestaurantName, BSClient.Instance.CartService.CurrentCart);

			if (_viewRef.TryGetTarget(out var view))
			{
				view.ServerRequestStarted();

				// The outcome arrives later as an OrderCreatedMessage, which OnOrderCreated
				// handles.
				CartValidationTracker.Instance.StartPlaceOrder();

				SafeTask.Run(() =>
				{
					BSClient.Instance.CartService.CreateOrder();
				}, "PlaceOrder");
			}
		}

		public bool IsAddressDeliverable()
		{
			return BSClient.Instance.CartService.CurrentAddressHasErrors == false;
		}

		public DeliveryInfo GetDeliveryInfo()
		{
			return BSClient.Instance.CartService.DeliveryInfo;
		}

		public void UndoLastFoodItemRemoval()
		{
			BSClient.Instance.CartService.UndoLastFoodItemRemoval();
			// Resetting to zero keeps the next refresh from showing the button again. The button
			// has already been hidden directly just below.
			_undoOperationId = 0;
			if (_viewRef.TryGetTarget(out var view))
			{
				view.HideUndoButton();
			}
			ReloadCartInfo();
		}

		public void ClearUndo()
		{
			BSClient.Instance.CartService.ClearUndo();

			// With the id at zero, the next refresh does not show the undo button.
			_undoOperationId = 0;
		}

		/// <summary>
		/// Looks for a match with FoodMenuItem.Matches first. Failing that, it falls back to
		/// position, which requires the cart and the order's grouped items to have the same count
		/// and order; the id is checked afterwards.
		/// </summary>
		public FoodMenuItem GetFoodMenuItemFromGroupedItem(Groupeditem groupedItem)
		{
			var cart = GetCart();

			var item = cart.FirstOrDefault((FoodMenuItem foodItem) => foodItem.Matches(groupedItem));
			if (item == null)
			{
				var orderGroupedItems = GetOrderGroupedItems();
				if (cart.Count != orderGroupedItems.Length)
				{
					throw new Exception($"Current cart food item count differs from order cart. Failed to find item in cart for id: {groupedItem.id}.");
				}

				// If no element compares equal with ==, FindIndex returns -1 and ElementAt throws.
				var index = Array.FindIndex(orderGroupedItems, (Groupeditem orderItem) => orderItem == groupedItem);
				item = cart.ElementAt(index);
				if (item.id != groupedItem.id)
				{
					// Records both collections before throwing, so the mismatch can be
					// investigated.
					BSClient.Instance.DeviceService.TrackEvent("GetFoodMenuItemFromGroupedItem Error", new Dictionary<string, string>()
					{
						{ "CurrentCart", cart.ToString() },
						{ "OrderCart", orderGroupedItems.ToString() }
					});
					throw new Exception($"Could not find item in cart service matching id: {groupedItem.id}.");
				}
			}			
			return item;
		}

		public string GetPopupLiquorConfirmTitle()
		{
			var orderType = GetOrderType();
			// Order types other than delivery and pickup throw ArgumentOutOfRangeException.
			switch (orderType)
			{
				case OrderType.Delivery:
					return "Must Be 21+ To Receive This Order.";
				case OrderType.Pickup:
					return "Must Be 21+ To Pick Up This Order.";
				default:
					throw new ArgumentOutOfRangeException(nameof(orderType), orderType, "Unexpected order type for popup liquor confirmation title");
			}
		}

		public string GetPopupLiquorConfirmDescription()
		{
			var orderType = GetOrderType();
			switch (orderType)
			{
				case OrderType.Delivery:
					return "By tapping Agree and Continue, you certify that you are of legal age and will present a valid US government ID and personally receive this order. Failure to meet these requirements will result in a $20 fee and the alcohol will not be refunded.";
				case OrderType.Pickup:
					return "By tapping Agree and Continue, you certify that you are of legal age and will present a valid US government ID and personally pick up this order.";
				default:
					throw new ArgumentOutOfRangeException(nameof(orderType), orderType, "Unexpected order type for popup liquor confirmation title");
			}
		}

		// Callbacks //

		// ReSharper disable once UnusedMember.Local
		private void OnOrderValidated(OrderValidatedMessage message)
		{
			// An unavailable restaurant goes through UpdateCartInfo, which detects that error
			// category and resets the cart. Unauthorized logs the user out without updating the
			// view, and any other result ends the request with a network error.
			switch (message.Result)
			{
				case OrderValidatedResult.IsValid:
				case OrderValidatedResult.UnavailableRestaurant:
					UpdateCartInfo();
					break;
				case OrderValidatedResult.Unauthorized:
					BSClient.Instance.AuthService.Logout(new Dictionary<string, string>
					{
						{ "reason", "Token no longer valid" }
					});	
					break;
				default:
					BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
					{
						if (_viewRef.TryGetTarget(out var view))
						{
							view.ServerRequestEnded();
							view.ShowOrderErrors(Resources.PossibleNetworkError, null);
						}
					});
					break;
			}

			// The tracker is notified for every result, including errors.
			CartValidationTracker.Instance.UpdateCartResponseProcessed();
		}

		// ReSharper disable once UnusedMember.Local
		private void OnOrderCreated(OrderCreatedMessage message)
		{
			// The request is ended first in every branch that has a view. If the order is paid,
			// the created order is shown; if not, time and contents are refreshed and errors are
			// displayed.
			if (_viewRef.TryGetTarget(out var view) == true)
			{
				BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
				{
					view.ServerRequestEnded();
				});

				if (message.IsValid == true)
				{
					if (message.Response.isPaid == true)
					{
						BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
						{
							view.ShowOrderCreated(message.Response.ToOrder());
						});
					}
					else
					{
						UpdateEstimatedCompletedTimeInfo(view);

						if (message.Response.order != null)
						{
							UpdateOrderContents(view, message.Response.order.GroupedItems, message.Response.order.items);
						}

						var errorTypes = OrderErrors.OrderPlacementErrors;
						// When the server sends errors but none of them belong to
						// OrderPlacementErrors, Process yields an empty set, and a generic
						// unexpected-error text is shown instead.
						if (message.Response.errors.Any() == true)
						{
							var orderErrors = OrderErrors.Process(errorTypes, message.Response.errors, message.Response.order?.GroupedItems);
							if (orderErrors.Empty == true)
							{
								BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
								{
									view.ShowOrderErrors(Resources.UnexpectedError, null);
									MarketingLogger.PlaceOrderFailed(message.Response.order, Resources.UnexpectedError);
									TrackOrderErrors(message.Response.errors);
								});
							}
							else
							{
								BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
								{
									var v1 = Presenter.FormatOrderErrors(orderErrors, GetOrderType());
									var v2 = Presenter.FormatOrderSubtotalErrors(orderErrors);
									MarketingLogger.PlaceOrderFailed(message.Response.order, v1 + " " + v2);
									view.ShowOrderErrors(v1, v2);

								});
							}

							// Debug-only check that a delivery order never comes back with an
							// address error among its placement errors.
							DebugEx.Assert(GetOrderType() != OrderType.Delivery || orderErrors.HasAddressError == false);
						}
						else
						{
							// An unpaid order with no error list is still treated as a failure.
							BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
							{
								view.ShowOrderErrors(Resources.UnexpectedError, null);
								TrackOrderErrors(message.Response.errors);
							});
						}
					}
				}
				else
				{
					// A message that is not valid means no usable response was received.
					BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
					{
						view.ShowOrderErrors(Resources.PossibleNetworkError, null);
					});
				}
			}

			CartValidationTracker.Instance.UpdateCartResponseProcessed();
		}

		// ReSharper disable once UnusedMember.Local
		private void OnCartContentsChanged(CartContentsChangedMessage message)
		{
			// Changes that arrive before the order's grouped items exist are ignored, and the
			// tracker is not notified for them.
			if (BSClient.Instance.CartService.OrderGroupedItems != null)
			{
				UpdateCartInfo();
			
				CartValidationTracker.Instance.UpdateCartResponseProcessed();
			}
		}

		// Private Behavior //


		private static double? CalculateDeliveryCharge(IEnumerable<Item> orderItems)
		{
			// Null, not 0, when the order has no delivery-charge line. Several such lines are
			// summed.
			double? deliveryCharge = null;
			var deliveryCharges = orderItems.Where(i => (OrderItemType)i.type == OrderItemType.DeliveryCharge);
			if (deliveryCharges.Any() == true)
			{
				deliveryCharge = deliveryCharges.Sum(i => i.price);
			}
			return deliveryCharge;
		}

		/// <summary>
		/// For delivery, starts at 0, so the result is never null: a driver tip of 3.00 plus a
		/// staff tip of 1.50 gives 4.50. Pickup returns null, and other types throw.
		/// </summary>
		private static double? CalculateTip(IEnumerable<Item> orderItems, OrderType orderType)
		{
			double? tip = null;
			switch (orderType)
			{
				case OrderType.Delivery:
					tip = 0.0;
					foreach (var i in orderItems.Where(i => (OrderItemType)i.type == OrderItemType.DriverTip || (OrderItemType)i.type == OrderItemType.StaffTip))
					{
						tip += (i?.price ?? 0.0f);
					}
					break;
				case OrderType.Pickup:
					tip = null;
					break;
				default:
					throw new ArgumentOutOfRangeException(nameof(orderType), $"{orderType}");
			}

			return tip;
		}

		/// <summary>
		/// Adds up sales and other taxes and returns the lines it counted, so the view can show
		/// them individually.
		/// </summary>
		private static double CalculateTaxesAndFees(IEnumerable<Item> orderItems, out IEnumerable<Item> taxesAndFeesItems)
		{
			double taxesAndFees = 0.0;
			var taxItems = new List<Item>();
			foreach (var i in orderItems.Where(i => ((OrderItemType)i.type == OrderItemType.OtherTax) || ((OrderItemType)i.type == OrderItemType.SalesTax)))
			{
				if (i != null)
				{
					taxesAndFees += i.price;
					taxItems.Add(i);
				}
			}

			taxesAndFeesItems = taxItems;
			return taxesAndFees;
		}

		/// <summary>
		/// Delivery gets a value only when a ServiceCharge line exists; a dispatch charge is then
		/// added, e.g. 2.00 + 1.25 = 3.25. A dispatch line alone gives null, and SingleOrDefault
		/// throws if either type appears twice.
		/// </summary>
		private static double? CalculateServiceCharge(IEnumerable<Item> orderItems, OrderType orderType)
		{
			double? serviceCharge = null;
			switch (orderType)
			{
				case OrderType.Delivery:
					var separateChargeSus = orderItems.SingleOrDefault(i => (OrderItemType)i.type == OrderItemType.ServiceCharge);
					if (separateChargeSus != null)
					{
						var serviceChargeSysuLabor =
							orderItems.SingleOrDefault(i => (OrderItemType)i.type == OrderItemType.DispatchServiceCharge);

						var first = separateChargeSus?.price ?? 0.0f;
						var second = serviceChargeSysuLabor?.price ?? 0.0f;
						serviceCharge = first + second;
					}
					break;
				case OrderType.Pickup:
					serviceCharge = null;
					break;
				default:
					throw new ArgumentOutOfRangeException(nameof(orderType), $"{orderType}");
			}

			return serviceCharge;
		}		

		private void UpdateOrderLocationInfo(OrderResponseLocation restaurantInfo)
		{
			if (_viewRef.TryGetTarget(out var view))
			{
				// Stored before the main-thread call is queued, so the pickup branch of
				// CheckForWhereWhenChanges reads this value.
				_mostRecentRestaurantInfo = restaurantInfo;

				BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
				{
					CheckForWhereWhenChanges();
				});
			}
		}

		private void UpdateEstimatedCompletedTimeInfo(ICartView view)
		{
			// Snapshots the time and type that CheckForWhereWhenChanges later compares against.
			_mostRecentExpectedDateTime = BSClient.Instance.CartService.GetExpectedDateTime();
			_mostRecentOrderType = BSClient.Instance.CartService.OrderType;

			string timeText;

			// ASAP orders show a duration in minutes. Scheduled orders show the formatted date,
			// prefixed with "Pickup: " for pickup orders.
			if (BSClient.Instance.CatalogService.IsExpectedDateTimeAsap == true)
			{
				var minutes = BSClient.Instance.CatalogService.MinutesToCompleteOrder;
				timeText = Presenter.FormatTimeForAsap(_mostRecentOrderType, minutes, false);
			}
			else
			{
				// Assumes the cart has an expected date whenever the order is not ASAP.
				timeText = Presenter.FormatDateForHeader(_mostRecentExpectedDateTime.Value);

				if (_mostRecentOrderType == OrderType.Pickup)
				{
					timeText = StringHelper.FormatEx("Pickup: {0}", new object[] { timeText });
				}
			}

			BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
			{
				view.ShowEstimatedCompletedTimeText(timeText);
			});
		}

		private void UpdateOrderContents(ICartView view, Groupeditem[] groupedItems, Item[] orderItems)
		{
			if (groupedItems != null)
			{
				foreach (var item in groupedItems)
				{
					// Fills options in place, only where they are missing or empty, so already
					// processed items are left unchanged.
					if ((item.ProcessedOptions == null) || (item.ProcessedOptions.Any() == false))
					{
						item.ProcessedOptions = ReceiptViewPresenter.ProcessOptionsForItem(item);
					}
				}
			}

			BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
			{
				// A null array is shown as an empty list.
				view.ShowCartItems(groupedItems ?? new Groupeditem[] { });
			});

			GetOrderItems(BSClient.Instance.CartService.OrderType, orderItems, out var filteredOrderItems, out var deliveryCharge, out var serviceCharge, out var tip, out var taxesAndFees, out var taxesAndFeesItems);

			var tipName = BSClient.Instance.CartService.TipLabel;

			// When the user has not saved a tip, the label is prefixed with "Suggested".
			if (BSClient.Instance.CartService.DriverTipToSave == null)
			{
				tipName = StringHelper.FormatEx("Suggested {0}", new object[] { tipName });
			}

			BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
			{
				view.ShowOrderCharges(
					BSClient.Instance.CartService.SelfDelivery == false && BSClient.Instance.CartService.Unlimited == true,
					BSClient.Instance.CartService.IsCashTip,
					BSClient.Instance.CartService.Subtotal,
					BSClient.Instance.CartService.Total,
					BSClient.Instance.CartService.ServiceChargeLabel,
					tipName,
					deliveryCharge,
					serviceCharge,
					tip,
					taxesAndFees,
					filteredOrderItems,
					taxesAndFeesItems,
					BSClient.Instance.CartService.Payments,
					BSClient.Instance.CartService.PromoCode);
			});
		}

		private void RefreshUnlimitedInfo(ICartView view)
		{
			BSClient.Instance.DeviceService.BeginInvokeOnMainThread(view.RefreshUnlimitedInfo);
		}

		/// <summary>
		/// The whole refresh runs on the main thread. An unavailable-restaurant error shows a
		/// message, resets the cart and skips the rest; otherwise the refresh shows time, errors,
		/// contents, Unlimited info and location.
		/// </summary>
		private void UpdateCartInfo()
		{
			BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
			{
				if (_viewRef.TryGetTarget(out var view))
				{
					view.ServerRequestEnded();

					var validationErrors = BSClient.Instance.CartService.OrderValidationErrors;

					//unavailable restaurant causes us to show a message and reset the cart
					var uraItems = (IEnumerable<KeyValuePair<string, string[]>>) null;
					if (validationErrors != null)
					{
						uraItems = OrderErrors.GetErrorsForCategory(OrderErrorCategory.UnavailableLocation, validationErrors);
					}

					if (uraItems != null && uraItems.Any())
					{
						view.ShowUnavailableRestaurantError("Unavailable Restaurant", uraItems.First().Value[0]);

						// The cart is reset after the message is shown, so the message can still
						// read the restaurant's error text.
						BSClient.Instance.CartService.Reset();
					}
					else
					{
						UpdateEstimatedCompletedTimeInfo(view);

						var authenticated = BSClient.Instance.AuthService.IsAuthenticated;

						var orderGroupedItems = BSClient.Instance.CartService.OrderGroupedItems;
						var orderOrderItems = BSClient.Instance.CartService.OrderItems;

						var orderErrors = (OrderErrors) null;
						if (validationErrors != null)
						{
							// Signed-in and anonymous carts are checked against different error
							// sets.
							var errorTypes = authenticated ? OrderErrors.AuthenticatedErrors : OrderErrors.UnauthenticatedErrors;
							orderErrors = OrderErrors.Process(errorTypes, validationErrors, orderGroupedItems);
						}
					
						if ((orderErrors == null) || (orderErrors.Empty == true))
						{
							view.ClearErrors();
						}
						else
						{
							view.ShowOrderErrors(Presenter.FormatOrderErrors(orderErrors, GetOrderType()), Presenter.FormatOrderSubtotalErrors(orderErrors));
						}

						// Contents, Unlimited info and location are refreshed only when the server
						// returned both item arrays.
						if ((orderGroupedItems != null) && (orderOrderItems != null))
						{
							UpdateOrderContents(view, orderGroupedItems, orderOrderItems);

							if (authenticated == true)
							{
								RefreshUnlimitedInfo(view);
							}

							UpdateOrderLocationInfo(BSClient.Instance.CartService.OrderRestaurant);
						}
					}

					view.UpdateCartCompleted();

					// Not awaited: the 4-second wait inside runs on its own after this refresh
					// completes.
					ShowUndoButtonIfNecessary();
				}
			});
		}

		private async Task ShowUndoButtonIfNecessary()
		{	
			// Shows the button for 4000 ms and then hides it, but only if no other removal, undo
			// or clear has changed the id in the meantime.
			if ((_undoOperationId != 0) && _viewRef.TryGetTarget(out var view))
			{
				var undoId = _undoOperationId;
				view.ShowUndoButton();

				await Task.Delay(4000);

				if (undoId == _undoOperationId)
				{
					view.HideUndoButton();
					_undoOperationId = 0;
				}
			}
		}

		private void TrackOrderErrors(Dictionary<string, string[]> errors)
		{
			BSClient.Instance.DeviceService.TrackOrderValidationErrors(errors);
		}
	}
}
