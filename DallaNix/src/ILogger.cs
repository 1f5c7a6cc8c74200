using mParticle.Xamarin;
using System.Collections.Generic;

namespace DallaNix
{
    /// <summary>
    /// Interface that defines behaviors to be aware of (for development), analytics (for marketing), and 
    /// performance (for operations) of the app.
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// eventInfo is optional and may be null.
        /// </summary>
        void TrackBehavior(string eventName, Dictionary<string, string> eventInfo = null);

        void TrackPerformance(string eventName, Dictionary<string, string> eventInfo = null);

        /// <summary>
        /// By default the event is sent as a mParticle Navigation event and is not flushed right
        /// away; pass flush as true to send at once.
        /// </summary>
        void TrackEvent(string eventName, Dictionary<string, string> eventInfo = null, EventType eventType = EventType.Navigation, bool flush = false);

        /// <summary>
        /// Sends an mParticle commerce action for one or more products; transaction attributes are
        /// optional.
        /// </summary>
        void TrackCommerceEvent(ProductAction action, Product[] products, TransactionAttributes transactionAttributes = null);

        void TrackImpressionEvent(string listName, Product product);

        /// <summary>
        /// Both arguments are optional, so login can be recorded before the customer id or email is
        /// known.
        /// </summary>
        void Login(string customerId = null, string userEmail = null);

        void Logout();

        void Identify(string userId, string email);

        /// <summary>
        /// Pushes queued events out at once.
        /// </summary>
        void Flush();
    }
}
