/*
 * Publish sends a message that carries just the id of a cart item to delete.
 */
namespace DallaNix.Messages
{
	internal class DeleteFromCartMessage: BSMessage<DeleteFromCartMessage>
	{
		public int CartItemId { get; private set; }

		public static void Publish(int cartItemId)
		{
			var message = new DeleteFromCartMessage();
			message.CartItemId = cartItemId;
			Publish(message);	
		}
	}
}
