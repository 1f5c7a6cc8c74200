/*
 * Single-call contract for cancelling an order, with the same signature as
 * IBSService.CancelOrderAsync.
 */
using System.Threading.Tasks;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface ICancelOrder
    {
        Task<BaseErrorClass> CancelOrderAsync(Order order, OrderCancellationReason reason);
    }
}
