/*
 * Why an order was cancelled, as an id and a name, plus any credit granted and its reason.
 */
namespace DallaNix.Model.Json
{
    public class WhyOrderCanceledResponse : BaseErrorClass
    {
        public int orderCancellationReasonId { get; set; }
        public string orderCancellationReasonName { get; set; }
        public float customerSatisfactionCreditAmount { get; set; }
        public string customerSatisfactionCreditReason { get; set; }
    }
}
