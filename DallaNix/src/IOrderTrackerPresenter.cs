/*
 * Live order tracking presenter that builds on the status base and ICancelOrder contracts and adds
 * start and stop tracking, asynchronous delivery instruction updates, and self-help reporting.
 */
using DallaNix.Model.Json;
using System.Threading.Tasks;

namespace DallaNix
{
    public interface IOrderTrackerPresenter : IOrderStatusBasePresenter, ICancelOrder
    {
        void StartTrackingOrder(Order order);

        void StopTrackingOrder();

        Task<bool> UpdateDeliveryInstructions(string instructions);

        void ReportSelfHelpInitiated();
    }
}
