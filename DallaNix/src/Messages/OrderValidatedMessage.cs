/*
 * Carries an OrderValidatedResult; Publish takes no error argument, leaving the inherited Error
 * null.
 */
namespace DallaNix.Messages
{
    internal class OrderValidatedMessage : BSMessage<OrderValidatedMessage>
    {
        public static void Publish(OrderValidatedResult result)
        {
            Publish(new OrderValidatedMessage
            {
                Result = result,
            });
        }

        public OrderValidatedResult Result { get; private set; }
    }
}
