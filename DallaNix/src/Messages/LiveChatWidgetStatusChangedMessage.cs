/*
 * Declares three live chat widget messages. One reports whether a chat is ongoing; the other two
 * are payload-free signals for widget failure and readiness. IsOngoing is set only through
 * Publish, because its setter is private.
 */
namespace DallaNix.Messages
{
    internal class LiveChatWidgetStatusChangedMessage : BSMessage<LiveChatWidgetStatusChangedMessage>
    {
        public static void Publish(bool isOngoing)
        {
            Publish(new LiveChatWidgetStatusChangedMessage
            {
                IsOngoing = isOngoing,
            });
        }

        public bool IsOngoing { get; private set; }
    }
    
    internal class LiveChatWidgetFailedMessage : BSMessage<LiveChatWidgetFailedMessage> {}
    
    internal class LiveChatWidgetReadyMessage : BSMessage<LiveChatWidgetReadyMessage> {}
}
