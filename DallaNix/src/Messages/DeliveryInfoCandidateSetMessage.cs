/*
 * Payload-free message, raised and received through the inherited static helpers.
 */
namespace DallaNix.Messages
{
    internal class DeliveryInfoCandidateSetMessage : BSMessage<DeliveryInfoCandidateSetMessage>
    {
    }
}
