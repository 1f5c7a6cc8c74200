/*
 * Carries loaded order data or an error.
 */
namespace DallaNix.Messages
{
    internal class OrderDataLoadedMessage : BSMessage<OrderDataLoadedMessage>
    {
        public static void Publish(Model.Json.OrderDataRootObject order, string error = null)
        {
            Publish(new OrderDataLoadedMessage()
            {
                Order = order,
                Error = error,
            });
        }

        public Model.Json.OrderDataRootObject Order { get; set; }

        /// <summary>
        /// Needs both the root object and its inner order to be non-null; Error is not checked.
        /// </summary>
        public bool Loaded => Order != null && Order.order != null;
    }
}
