/*
 * Wraps the create-order response; IsValid is false when no response was published and otherwise
 * uses the response's own IsValid.
 */
namespace DallaNix.Messages
{
    internal class OrderCreatedMessage : BSMessage<OrderCreatedMessage>
    {
        public static void Publish(Model.Json.CreateOrderResponseRootObject response)
        {
            Publish(new OrderCreatedMessage
            {
                Response = response,
            });
        }

        public bool IsValid => Response != null && Response.IsValid;

        public Model.Json.CreateOrderResponseRootObject Response { get; private set; }
    }
}
