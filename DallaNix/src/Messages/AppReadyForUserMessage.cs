/*
 * Payload-free message, published and subscribed through the inherited static helpers.
 */
namespace DallaNix.Messages
{
    internal class AppReadyForUserMessage : BSMessage<AppReadyForUserMessage>
    {
    }
}
