using DallaNix.Model.Json;

namespace DallaNix
{
    /// <summary>
    /// Self-help order callbacks for order data with auto-resolve options, cancellation reason
    /// details with a credit amount and reason, and error text.
    /// </summary>
    public interface ISelfHelpOrderView
    {
        void UpdateOrderData(Order order, OrderAutoResolveOptionsResponse autoResolveOptions);

        void UpdateWhyOrderCanceledPopup(int orderCancellationReasonId, string orderCancellationReasonName, float customerSatisfactionCreditAmount, string customerSatisfactionCreditReason);

        void ShowError(string error);
    }
}
