/*
 * Self-help order status presenter that adds a refresh call to the shared status contract.
 */
namespace DallaNix
{
    public interface ISelfHelpOrderStatusPresenter : IOrderStatusBasePresenter, IPresenter
    {
        void RefreshOrderStatus();
    }
}
