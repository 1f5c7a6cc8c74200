/*
 * Request body for adding items to a cart, serialized by Newtonsoft.Json under the lowercase
 * property names as written. The root carries grouped items, each with options referenced only by
 * id, plus order type, tip, service charge, coupon and a delivery address that
 * DeliveryInfo.ToAddToCartDeliveryAddress builds.
 */
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class AddToCartRootObject
    {
        public JsonTimeExpected timeExpected { get; set; }
        public JsonGroupedItem[] groupedItems { get; set; }
        public int orderType { get; set; }
        public AddToCartRootObjectDeliveryAddress deliveryAddress { get; set; }
        public double? driverTipAmount { get; set; }
        public string serviceChargeType { get; set; }
        public string couponCode { get; set; }
    }

    public class AddToCartRootObjectDeliveryAddress
    {
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        /// <summary>
        /// DeliveryInfo fills this with BSAddress.ZipCode, a string of at most five characters.
        /// </summary>
        public object zipCode { get; set; }
        public double latitude { get; set; }
        public double longitude { get; set; }
    }

    public class JsonGroupedItem
    {
        public int id { get; set; }
        public int type { get; set; }
        public int qty { get; set; }
        public string instructions { get; set; }
        public JsonOrderOption[] options { get; set; }
    }

    public class JsonOrderOption
    {
        public int id { get; set; }
    }
}
