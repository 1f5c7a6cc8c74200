/*
 * Contract for an embeddable chat widget: it is initialized with a live chat service, loaded,
 * given order info and tags, sends or ends chats, and exposes its UI component typed only as
 * object.
 */
using System.Collections.Generic;

namespace DallaNix
{
    public interface ILiveChatWidget
    {
        void Initialize(ILiveChatService service);

        void Cleanup();

        bool Load();

        void SetOrderInfo(int? orderId, bool? orderDelivered);

        void SetTags(IList<string> tags);

        void SendChat(string message);

        void EndChat();

        object GetUIComponent();
    }
}
