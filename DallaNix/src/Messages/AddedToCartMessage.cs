/*
 * Publish wraps a food menu item in a new message and sends it through the inherited Publish.
 */
using DallaNix.Model.Json;

namespace DallaNix.Messages
{
	internal class AddedToCartMessage:BSMessage<AddedToCartMessage>
	{
		public FoodMenuItem FoodItem { get; private set; }

		public static void Publish(FoodMenuItem item)
		{
			var message = new AddedToCartMessage();
			message.FoodItem = item;
			Publish(message);	
		}
	}
}
