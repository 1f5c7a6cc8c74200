/*
 * Payload-free notice that the cart contents changed, published through its own static helper.
 */
namespace DallaNix.Messages
{
    internal class CartContentsChangedMessage : BSMessage<CartContentsChangedMessage>
    {
        public static void Publish()
        {
            Publish(new CartContentsChangedMessage());
        }
    }
}
