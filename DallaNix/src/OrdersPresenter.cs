/*
 * Pages through the upcoming and previous order lists for an orders screen, and forwards reorder,
 * cancel and restaurant checks to shared services. Each list keeps its own next-record cursor and
 * final-page flag. A Load call starts a background fetch and returns right away. The cursor and
 * flag move only on the main thread, after a successful page reaches a live view. The reset
 * methods rewind a list to its first page. AddReorderItemsToCart uses the order's restaurant only
 * when the cart has none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DallaNix.Model.Json;
using System.Threading.Tasks;

namespace DallaNix
{
	public class OrdersPresenter : BasePresenter, IOrdersPresenter
	{
		public const int DefaultFoodItemViewCount = 2;
		public const int RefreshPeriodSec = 30;
		public const OrderTabName DefaultTab = OrderTabName.UpcomingOrders;

		WeakReference<IOrdersView> _viewRef;

		int _upcomingOrderRecord = 0;
		int _previousOrderRecord = 0;

		bool _upcomingOrdersFinalPage = false;
		bool _previousOrdersFinalPage = false;

		public OrdersPresenter(IOrdersView view)
		{
			_viewRef = new WeakReference<IOrdersView>(view);
		}

		/// <summary>
		/// The returned value is the final-page flag as it stood before this fetch, because the
		/// fetch has not finished yet.
		/// </summary>
		public bool LoadPreviousOrders()
		{
			if (!_previousOrdersFinalPage)
			{
				var task = SafeTask.Run(async () =>
				{
					PagedResult<Order> result = null;

					try
					{
						result = await BSClient.Instance.OrderHistoryService
												  .GetPreviousOrdersAsync(_previousOrderRecord)
												  .ConfigureAwait(false);

						// Unsupported order types are removed after the fetch. The cursor still
						// comes from the server's NextRecord, so the removals do not shift paging.
						if (result.Success && result.Results.Any())
							result.Results.RemoveAll(o => !o.IsSupportedOrderType);

					}
					catch
					{
						// Any exception becomes an unsuccessful result carrying the unknown-error
						// message, including one from a null result reaching result.Success. The
						// cursor does not move, so the next call asks for the same page again.
						result = new PagedResult<Order>(null, false, _previousOrderRecord, 10, new List<string> { Resources.UnknownErrorMessage });
					}
					// Cursor and flag are updated on the main thread. If the view has been
					// collected, the page is dropped and the cursor stays put.
					BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
					{
						if (_viewRef.TryGetTarget(out IOrdersView view))
						{
							if (result.Success)
							{
								view.PreviousOrdersReceived(result);
								_previousOrderRecord = result.NextRecord;
								_previousOrdersFinalPage = result.IsFinalPage;
							}
							else
							{
								view.PreviousOrdersErrors(result.ErrorMessages);
							}
						}
					});
				}, nameof(LoadPreviousOrders));
			}

			return !_previousOrdersFinalPage;
		}

		/// <summary>
		/// Same flow as LoadPreviousOrders, using the upcoming cursor and flag.
		/// </summary>
		public bool LoadUpcomingOrders()
		{
			if (!_upcomingOrdersFinalPage)
			{
				var task = SafeTask.Run(async () =>
				{
					PagedResult<Order> result = null;
					try
					{
						result = await BSClient.Instance.OrderHistoryService
												  .GetUpcomingOrdersAsync(_upcomingOrderRecord)
												  .ConfigureAwait(false);
						if (result.Success && result.Results.Any())
							result.Results.RemoveAll(o => !o.IsSupportedOrderType);
					}
					catch
					{
						result = new PagedResult<Order>(null, false, _upcomingOrderRecord, 10, new List<string> { Resources.UnknownErrorMessage });
					}
					BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() =>
					{
						if (_viewRef.TryGetTarget(out IOrdersView view))
						{
							if (result.Success)
							{
								view.UpcomingOrdersReceived(result);
								_upcomingOrderRecord = result.NextRecord;
								_upcomingOrdersFinalPage = result.IsFinalPage;
							}
							else
							{
								view.UpcomingOrdersErrors(result.ErrorMessages);
							}
						}
					});
				}, nameof(LoadUpcomingOrders));
			}

			return !_upcomingOrdersFinalPage;
		}

		public void ResetPreviousOrders()
		{
			_previousOrdersFinalPage = false;
			_previousOrderRecord = 0;
		}

		public void ResetUpcomingOrders()
		{
			_upcomingOrdersFinalPage = false;
			_upcomingOrderRecord = 0;
		}

		public bool HasCurrentRestaurant()
		{
			return BSClient.Instance.CartService.HasRestaurant;
		}

		public bool IsCurrentRestaurant(int restaurantId)
		{
			return BSClient.Instance.CartService.IsSameRestaurant(restaurantId);
		}

		/// <summary>
		/// Only the description depends on input; it names the cart's current restaurant and the
		/// new one.
		/// </summary>
		public void GetRestaurantMismatchPopupText(string newRestaurantName, out string title, out string description, out string affirmativeAction, out string negativeAction)
		{
			var currentRestaurantName = BSClient.Instance.CartService.RestaurantName;
			title = "Start New Cart?";
			description = StringHelper.FormatEx("Your cart already contains items from {0}. Would you like to clear the cart and switch to {1}?", currentRestaurantName, newRestaurantName);
			affirmativeAction = "YES, I WANT TO SWITCH";
			negativeAction = "NO, KEEP MY CART";
		}

		public async Task AddReorderItemsToCart(ReorderContext reorderContext)
		{
			if (!HasCurrentRestaurant())
			{
				// Adopted only when the cart has no restaurant; an existing restaurant and its
				// instructions are kept.
				BSClient.Instance.CatalogService.SetRestaurant(reorderContext.Order.Restaurant.ToRestaurantInfo());
				BSClient.Instance.CartService.SpecialInstructions = reorderContext.Order.RestaurantInstructions;
			}

			// Items are added one at a time, each awaited before the next.
			foreach (var i in reorderContext.ReorderResponse.ValidReorderFoodItems)
			{
				DebugEx.Assert((i.Quantity > 0));
				await BSClient.Instance.CartService.AddFood(i.ToPartialFoodMenuItem());
			}
			ReorderTracker.Instance.ItemsAddedToCart();
			var hasInvalidItems = reorderContext.ReorderResponse.InvalidReorderFoodItems.Any();
			// The state is partial if the response lists any invalid items, even when every valid
			// item was added.
			BSClient.Instance.CartService.SetReorderState(hasInvalidItems ? (CartReorderState.PartialReorder) : (CartReorderState.FullReorder));
		}

		public void ResetCart()
		{
			BSClient.Instance.DeviceService.TrackEvent("Clear Cart Upon Reorder");
			BSClient.Instance.CartService.Reset();
		}

		public async Task<ValidateReorderResponse> ValidateReorderById(int orderId)
		{
			// The tracker events surround the request; the response is returned as received.
			ReorderTracker.Instance.ValidateReorderItemsRequestSent();
			var response = await BSClient.Instance.BSService.ValidateReorderById(orderId);
			ReorderTracker.Instance.ValidateReorderItemsResponseReceived();
			return response;
		}

		public OrderType GetOrderType()
		{
			return BSClient.Instance.CatalogService.OrderType;
		}

		public void SetOrderType(OrderType orderType)
		{
			// Whether TrySetOrderType succeeded is not reported.
			BSClient.Instance.CatalogService.TrySetOrderType(orderType);
		}

		public async Task<BaseErrorClass> CancelOrderAsync(Order order, OrderCancellationReason reason)
		{
			DebugEx.Assert(order != null);
			return await BSClient.Instance.BSService.CancelOrderAsync(order, reason);
		}

		public void ReportSelfHelpInitiated()
		{
			BSClient.Instance.DeviceService.ReportSelfHelpInitiated("Past/Upcoming Orders");
		}

		public async Task<bool> CheckRestaurantValidity(OrderRestaurant restaurant)
		{
			return await BSClient.Instance.BSService.IsRestaurantValid(restaurant.Id, restaurant.Slug);
		}

		internal override IList<WeakSubscription> GetSubscriptions()
		{
			// No message subscriptions for this presenter.
			return null;
		}
	}
}
