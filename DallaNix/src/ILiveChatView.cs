/*
 * Asynchronous view callbacks for widget ready, widget failure and chat status changes.
 */
using System.Threading.Tasks;

namespace DallaNix
{
    public interface ILiveChatView
    {
        Task OnLiveChatWidgetReady();

        Task OnLiveChatWidgetFailed();

        Task OnLiveChatWidgetStatusChanged(bool isOngoing);
    }
}
