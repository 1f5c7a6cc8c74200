/*
 * Base for presenters that react to service messages. Subclasses supply their subscriptions
 * through GetSubscriptions, and the _subscribed flag makes subscribing and unsubscribing
 * idempotent, so repeated calls neither build duplicates nor clear twice. Call
 * SubscribeToServiceMessages before expecting any handler to run.
 */
using DallaNix.Messages;
using System.Collections.Generic;
using System.Linq;

namespace DallaNix
{
    public abstract class BasePresenter : IPresenter
    {
        public void SubscribeToServiceMessages()
        {
            if (!_subscribed)
            {
                _subscriptions = GetSubscriptions();
                _subscribed = true;
            }
        }

        public void UnsubscribeFromServiceMessages()
        {
            if (_subscribed)
            {
                if (_subscriptions != null)
                {
                    foreach (var subscription in _subscriptions)
                    {
                        // Each subscription is cleared before the list is dropped, and resetting
                        // the flag lets a later subscribe call build a fresh set.
                        subscription.Clear();
                    }
                    _subscriptions.Clear();
                    _subscriptions = null;
                }
                _subscribed = false;
            }
        }

        /// <returns>Returns the subscriptions for messages from the services</returns>
        internal abstract IList<WeakSubscription> GetSubscriptions();

        private IList<WeakSubscription> _subscriptions;
        private bool _subscribed = false;
    }
}
