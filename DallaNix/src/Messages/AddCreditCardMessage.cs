/*
 * Reports the result of adding a credit card: a success flag, the created card and error message
 * arrays keyed by name. Publish fills a new instance and passes it to the inherited static
 * Publish.
 */
using System.Collections.Generic;
using DallaNix.Model.Json;

namespace DallaNix.Messages
{
	internal class AddCreditCardMessage : BSMessage<AddCreditCardMessage>
	{
		public bool Success { get; set; }

		public BSCreditCard CreditCard { get; set; }

		public IDictionary<string, string[]> Errors { get; set; }

		public static void Publish(bool success, BSCreditCard createdCard = null, IDictionary<string, string[]> errors = null)
		{
			AddCreditCardMessage message = new AddCreditCardMessage();
			message.Success = success;
			message.CreditCard = createdCard;
			message.Errors = errors;
			Publish(message);
		}
	}
}
