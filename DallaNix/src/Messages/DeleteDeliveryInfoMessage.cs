/*
 * Reports the outcome of deleting a delivery info as a Success flag; Publish passes no error text.
 */
namespace DallaNix.Messages
{
    internal class DeleteDeliveryInfoMessage : BSMessage<DeleteDeliveryInfoMessage>
    {
        public static void Publish(bool success)
        {
            Publish(new DeleteDeliveryInfoMessage
            {
                Success = success
            });
        }

        public bool Success { get; set; }
    }
}
