/*
 * A response with an order, its tracker, and a paid flag.
 */
namespace DallaNix.Model.Json
{
    public class GetRecentOrderGuidsResponse : BaseErrorClass
    {
        public Order order { get; set; }

        public Tracker tracker { get; set; }

        public bool isPaid { get; set; }
    }
}
