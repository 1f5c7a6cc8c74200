/*
 * Defines starting and stopping tracking of one order, updating delivery instructions, cancelling,
 * and reporting self-help, on top of the order status contract.
 */
using System.Threading.Tasks;
using DallaNix.Model.Json;

namespace DallaNix
{
    public interface IDeliveryTrackerPresenter : IOrderStatusBasePresenter, ICancelOrder
    {
        void StartTrackingOrder(Order order);

        void StopTrackingOrder();

        Task<bool> UpdateDeliveryInstructions(string instructions);

        void ReportSelfHelpInitiated();
    }
}
