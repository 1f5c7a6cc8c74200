/*
 * Pages through orders and resets them; isUpcoming is nullable and defaults to null.
 */
namespace DallaNix
{
    public interface ISelfHelpOrdersListPresenter
    {
        bool LoadNextOrders(bool? isUpcoming = null);

        void ResetOrders();
    }
}
