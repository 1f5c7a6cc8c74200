/*
 * Publish sends a message that carries only whether a credit-card delete succeeded.
 */
namespace DallaNix.Messages
{
	internal class DeleteCreditCardMessage : BSMessage<DeleteCreditCardMessage>
	{
		public bool Success { get; set; }

		public static void Publish(bool success)
		{
			DeleteCreditCardMessage message = new DeleteCreditCardMessage();
			message.Success = success;
			Publish(message);
		}
	}
}
