/*
 * Loads one page of upcoming or previous orders from the back-end service and wraps it in a
 * PagedResult. Each returned item's tracker and decoded restaurant instructions are copied onto
 * its order, and the record offset for the next page is advanced.
 */
using DallaNix.Model.Json;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DallaNix
{
	class OrderHistoryService : IOrderHistoryService
	{
		public async Task<PagedResult<Order>> GetUpcomingOrdersAsync(int nextRecord)
		{
			return await GetOrdersAsync(nextRecord, false).ConfigureAwait(false);
		}

		public async Task<PagedResult<Order>> GetPreviousOrdersAsync(int nextRecord)
		{
			return await GetOrdersAsync(nextRecord, true).ConfigureAwait(false);
		}

		/// <summary>
		/// nextRecord is the offset of the first record to fetch; the page size is always the
		/// default constant.
		/// </summary>
		private async Task<PagedResult<Order>> GetOrdersAsync(int nextRecord, bool isPrevious)
		{
			PagedResult<Order> result = null;
			var response = await BSClient.Instance.BSService.GetOrdersAsync(nextRecord, BSClientConstants.DefaultGetOrdersPageSize, isPrevious).ConfigureAwait(false);
			if (response.IsSuccess && response.results != null)
			{
				var orders = new List<Order>();

				foreach (var od in response.results)
				{
					od.Order.Tracker = od.Tracker;

					// Splits the stored instructions into the text and the utensils flag, which
					// replace the raw field on the order.
					Presenter.DecodeRestaurantInstructions(od.Order.RestaurantInstructions, out string restaurantIntructions, out bool sendUtensils);
					od.Order.RestaurantInstructions = restaurantIntructions;
					od.Order.SendUtensils = sendUtensils;

					orders.Add(od.Order);
				}
				// Advances by the count actually returned, e.g. offset 20 with 7 results gives 27
				// for the next call.
				nextRecord += response.results.Count();
				result = new PagedResult<Order>(orders, response.IsSuccess, nextRecord, BSClientConstants.DefaultGetOrdersPageSize);
			}
			else
			{
				// With no error entries a single unknown-error message is used; otherwise every
				// error string from every key is flattened into one list.
				result = new PagedResult<Order>(null, false, nextRecord, BSClientConstants.DefaultGetOrdersPageSize,
					response.errors?.Any() != true ? new List<string>(1) { Resources.UnknownErrorMessage } : response.errors.SelectMany(i => i.Value));
			}
			return result;
		}
	}
}
