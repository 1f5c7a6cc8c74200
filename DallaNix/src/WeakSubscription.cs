using System;
using System.Reflection;
using PubSub;
using PubSub.Extension;

namespace DallaNix
{
    /// <summary>
    /// Non-generic base, so subscriptions of different type pairs can be cleared uniformly.
    /// </summary>
    internal abstract class WeakSubscription
    {
        public abstract void Clear();
    }

    // This is a helper class to alleviate the problems associated with PubSub's default of retaining a strong reference to the subscriber.
    // Ideally, WeakSubscription should only be created from one of the WeakSubscribe extension methods.
    // It is unlikely that users of DallaNix would want to construct one of these directly.
    internal class WeakSubscription<TPublisher, TSubscriber> : WeakSubscription where TPublisher : class where TSubscriber : class
    {
        public WeakSubscription(TSubscriber subscriber, Action<TPublisher> action, bool callbackOnMainThread)
        {
            _weakSubscriber = new WeakReference(subscriber);
            // Only the method is kept, not the delegate, because the delegate would hold the
            // subscriber strongly; it is rebound to the live target on each call.
            _methodInfo = action.GetMethodInfo();
            _callbackOnMainThread = callbackOnMainThread;

            // We use the simple subscribe method, as opposed to the weak subscriber because it requires the target to be a strong reference.
            // The WeakReference is important for the lifetime of the subscription.  If we used a WeakSubscription as the target for the pub-sub
            // method, then the subscription will end up living forever.
            _weakSubscriber.Target.Subscribe<TPublisher>(OnCallback);
            _subscribed = true;
        }

        ~WeakSubscription()
        {
            // Finalizer runs on the GC thread, where Target is usually already null, so
            // unsubscribing may be skipped.
            Clear();
        }

        private void OnCallback(TPublisher publisher)
        {
            TSubscriber subscriber = _weakSubscriber.Target as TSubscriber;

            // _weakSubscriber.Target can become null, if the WeakReference object is referencing an object at that time that has already been garbage collected.
            // This is what allows the WeakSubscription's WeakReference to not keep the subscribed-to object alive longer than it might otherwise.
            if (subscriber != null)
            {
                if (_callbackOnMainThread)
                {
                    BSClient.Instance.DeviceService.BeginInvokeOnMainThread(() => InvokeAction(subscriber, publisher));
                }
                else
                {
                    InvokeAction(subscriber, publisher);
                }
            }
        }

        private void InvokeAction(TSubscriber subscriber, TPublisher publisher)
        {
            // The action must be an instance method of the subscriber; a closure or static lambda
            // cannot be bound here.
            Action<TPublisher> action = (Action<TPublisher>)_methodInfo.CreateDelegate(typeof(Action<TPublisher>), subscriber);

            action(publisher);
        }

        public override void Clear()
        {
            if (_subscribed)
            {
                // Unsubscribe needs the live subscriber; if it has been collected, only the flag
                // is cleared.
                object subscriber = _weakSubscriber.Target as TSubscriber;
                if (subscriber != null)
                {
                    subscriber.Unsubscribe<TPublisher>(OnCallback);
                }

                _subscribed = false;
            }
        }

        private WeakReference _weakSubscriber;
        private MethodInfo _methodInfo;
        private bool _callbackOnMainThread;
        private bool _subscribed;
    }
}
