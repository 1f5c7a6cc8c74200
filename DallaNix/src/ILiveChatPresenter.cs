/*
 * Presenter contract for live chat that ensures, fetches and closes the widget, starts and ends
 * chats, and reports whether a chat is ongoing. orderId and orderDelivered are nullable, so a chat
 * can start without order context.
 */
namespace DallaNix
{
    public interface ILiveChatPresenter : IPresenter
    {
        void EnsureLiveChatWidget();

        ILiveChatWidget GetLiveChatWidget();

        bool StartChat(SelfHelpAction selfHelpAction, int? orderId, bool? orderDelivered, string message);

        void EndChat();

        bool HasOngoingChat();

        void CloseLiveChatWidget();
    }
}
