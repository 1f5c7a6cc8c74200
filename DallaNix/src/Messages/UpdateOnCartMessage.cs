/*
 * Publish wraps a food menu item in a new update message and passes it to the inherited Publish.
 */
using DallaNix.Model.Json;

namespace DallaNix.Messages
{
	internal class UpdateOnCartMessage: BSMessage<UpdateOnCartMessage>
	{
		public FoodMenuItem FoodItem { get; private set; }

		public static void Publish(FoodMenuItem item)
		{
			var message = new UpdateOnCartMessage();
			message.FoodItem = item;
			Publish(message);	
		}
	}
}
