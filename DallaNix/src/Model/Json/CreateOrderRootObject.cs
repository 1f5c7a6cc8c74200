/*
 * Order-creation body that passes through Newtonsoft.Json, as the JsonIgnore attribute shows.
 * Under default settings, every public property except sendUtensils is written under its own C#
 * name. Nullable members are written as null when unset, and non-nullable ones fall back to their
 * defaults. The two helper classes carry the expected time as separate date and time strings and
 * list each customer's cards and contact details.
 */
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class CreateOrderRootObject
    {
        public JsonTimeExpected timeExpected { get; set; }
        public JsonGroupedItem[] groupedItems { get; set; }
        public OrderType orderType { get; set; }
        public double? driverTipAmount { get; set; }
        public string tipType { get; set; }
        public bool isCashTip { get; set; }
        public string serviceChargeType { get; set; }
        public CreateOrderCustomer[] customers { get; set; }
        public string notes { get; set; }

        /// <summary>
        /// Excluded from serialization, so this flag stays on the object and never appears in the
        /// JSON output.
        /// </summary>
        [JsonIgnore]
        public bool sendUtensils { get; set; }

        public string couponCode { get; set; }
        public bool isDeliveryMinimumWaived { get; set; }
        public bool useCredit { get; set; }
        public string guid { get; set; }
        /// <summary>
        /// Because these two members are nullable, an unset card choice is written as null rather
        /// than as 0 or the first enum member under default settings.
        /// </summary>
        public CreditCardType? selectCreditCard { get; set; }
        public int? userCreditCard { get; set; }
        public bool saveCreditCard { get; set; }
        public DeliveryAddressType useSavedAddress { get; set; }
        /// <summary>
        /// This member is a non-nullable int, so it is written as 0 when no saved address is
        /// chosen.
        /// </summary>
        public int userAddress { get; set; }
        public string addressString { get; set; }
        public bool? shouldSaveAddress { get; set; }
        public string saveAddressLabel { get; set; }
        public AddressLabelType saveAddressLabelChoice { get; set; }
        public DeliveryAddress deliveryAddress { get; set; }
        public string addressNotes { get; set; }
        public bool unlimitedOfferChecked { get; set; }
    }

    public class JsonTimeExpected
    {
        public string date { get; set; }
        public string time { get; set; }
    }

    public class CreateOrderCustomer
    {
        public NewCreditCard[] creditCards { get; set; }
        /// <summary>
        /// Typed as object, so any JSON value, including null or a nested object, passes through
        /// unchanged.
        /// </summary>
        public object email { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
    }
}
