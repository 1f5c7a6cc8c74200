/*
 * Fetches upcoming or previous orders; each call takes a nextRecord int and returns a PagedResult
 * of Order.
 */
using DallaNix.Model.Json;
using System.Threading.Tasks;

namespace DallaNix
{
    public interface IOrderHistoryService
    {
        Task<PagedResult<Order>> GetUpcomingOrdersAsync(int nextRecord);

        Task<PagedResult<Order>> GetPreviousOrdersAsync(int nextRecord);
    }
}
