/*
 * Payload-free signal, published and subscribed through the inherited static helpers.
 */
namespace DallaNix.Messages
{
    internal class SingleItemValidatedMessage : BSMessage<SingleItemValidatedMessage>
    {
    }
}
