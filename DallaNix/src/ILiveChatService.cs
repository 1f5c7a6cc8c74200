/*
 * Service contract that holds the live chat widget and the nullable order context of the current
 * chat. The widget is given this service in its Initialize call, and OnWidgetReady, OnWidgetError
 * and OnChatStateChanged are the callback-style entry points for its ready, error and chat-state
 * signals. OnUserLogout is part of the same contract.
 */
namespace DallaNix
{
    public interface ILiveChatService
    {
        ILiveChatWidget Widget { get; }

        int? OrderId { get; }

        bool? OrderDelivered { get; }

        void EnsureWidget();

        void OnWidgetReady();

        void OnWidgetError(string description);

        void CloseWidget();

        bool StartChat(SelfHelpAction selfHelpAction, int? orderId, bool? orderDelivered, string initialMessage);

        void OnChatStateChanged(bool isOngoing);

        void EndChat();

        bool HasOngoingChat();

        void OnUserLogout();
    }
}
