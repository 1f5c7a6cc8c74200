/*
 * Deserialization shapes for an order-creation reply. The root type adds paid state, a hash, a
 * card, the full Order, its Tracker and an event object to what BaseErrorClass provides. The
 * smaller classes hold id and name pairs, string coordinates and order-count figures that nothing
 * here computes.
 */
namespace DallaNix.Model.Json
{
    public class CreateOrderResponseRootObject : BaseErrorClass
    {
        public bool isPaid { get; set; }
        public string hash { get; set; }
        public BSCreditCard creditCard { get; set; }
        public Order order { get; set; }
        public Tracker tracker { get; set; }
        /// <summary>
        /// The JSON key is event, which is a C# keyword, so the attribute maps it onto a property
        /// with a different name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("event")]
        public Event trackingEvent { get; set; }
    }

    public class Orderstage
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class Ordertype
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class Orderstage1
    {
        public int id { get; set; }
        public string name { get; set; }
        public string text { get; set; }
    }

    public class Deliveryaddress1
    {
        /// <summary>
        /// These coordinates are strings, unlike the double coordinates in PhysicalAddress, so any
        /// numeric use needs parsing first.
        /// </summary>
        public string latitude { get; set; }
        public string longitude { get; set; }
    }

    public class Event
    {
        public int total_orders { get; set; }
        public int total_full_price_orders { get; set; }
        public bool is_full_price_order { get; set; }
        public string order_event_type { get; set; }
    }
}
