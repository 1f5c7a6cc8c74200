/*
 * Receipt presenter that requests an order by a hash string and reports when self-help starts.
 */
namespace DallaNix
{
    public interface IReceiptViewPresenter : IPresenter
    {
        void GetOrder(string orderHash);

        void ReportSelfHelpInitiated();
    }
}
