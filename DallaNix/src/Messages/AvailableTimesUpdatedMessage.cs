/*
 * Signals that available times were updated; IsSingleItem is a public field, set by Publish.
 */
namespace DallaNix.Messages
{
    internal class AvailableTimesUpdatedMessage : BSMessage<AvailableTimesUpdatedMessage>
    {
        public bool IsSingleItem;

        public static void Publish(bool isSingleItem)
        {
            Publish(new AvailableTimesUpdatedMessage
            {
                IsSingleItem = isSingleItem
            });
        }
    }
}
