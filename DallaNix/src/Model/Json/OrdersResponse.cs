using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    /// <summary>
    /// One page of the user's orders, each with its tracker beside it.
    /// </summary>
    public class OrdersResponse : BaseErrorClass
    {
        public OrdersResponseItem[] results { get; set; }
    }

    public class OrdersResponseItem
    {
        [JsonProperty("order")]
        public Order Order { get; set; }
        [JsonProperty("tracker")]
        public Tracker Tracker { get; set; }
    }
}
