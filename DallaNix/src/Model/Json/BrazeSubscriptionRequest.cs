/*
 * Subscription request body of email, desired state and group id, sent under these exact property
 * names.
 */
namespace DallaNix.Model.Json
{
    public class BrazeSubscriptionRequest
    {
        public string email { get; set; }
        public string subscription_state { get; set; }
        public string subscription_group_id { get; set; }
    }
}
