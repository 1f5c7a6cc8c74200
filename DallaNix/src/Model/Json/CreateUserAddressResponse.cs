/*
 * Shapes for saving a user address: DeliveryInfo.ToUpdateObject fills DeliveryInfoUpdateObject for
 * the request, and the response returns the stored address as a DeliveryInfo.
 */
namespace DallaNix.Model.Json
{
	public class DeliveryInfoUpdateObject
	{
		public string label { get; set; }
		public string name { get; set; }
		public string phone { get; set; }
		public DeliveryAddress address { get; set; }
		public int choice { get; set; }
		public string notes { get; set; }
	}

	public class OrderAddressErrorInfo
	{
		public int code { get; set; }
		public string message { get; set; }
	}

	public class CreateUserAddressResponse : BaseErrorClass
	{
		public DeliveryInfo userAddress { get; set; }
	}
}
