/*
 * Base class for typed publish/subscribe messages. Each message class T derives from BSMessage<T>
 * and so gains static Subscribe and Publish helpers plus a shared Error string. Subscriptions are
 * built as WeakSubscription<T, subscriber type> through reflection, and a flag selects main-thread
 * callbacks. Publishing hands the instance to the PubSub extension's Publish<T>.
 */
using PubSub.Extension;
using System;
using System.Reflection;

namespace DallaNix.Messages
{
    internal abstract class BSMessage<T>
        where T : BSMessage<T>, new()
    {
        public static WeakSubscription SubscribeOnMainThreadForStatic(object subscriber, Action<T> action)
        {
            return Subscribe(subscriber, action, false, true);
        }

        public static WeakSubscription SubscribeOnMainThread(object subscriber, Action<T> action)
        {
            return Subscribe(subscriber, action, true, true);
        }

        public static WeakSubscription Subscribe(object subscriber, Action<T> action)
        {
            return Subscribe(subscriber, action, true, false);
        }

        private static WeakSubscription Subscribe(object subscriber, Action<T> action, bool checkForLeak, bool callbackOnMainThread)
        {
            // Every subscription must be made on the main thread.
            DebugEx.AssertIsMainThread();
            // The handler must be a method on the subscriber itself or a static method. A closure
            // or another object's method has a different Target and is rejected. The ForStatic
            // variant skips this check.
            if (checkForLeak && subscriber != action.Target && !action.GetMethodInfo().IsStatic)
            {
                throw new ArgumentException("The action must be an instance member of the subscriber or static.  Otherwise, this will leak the object!");
            }

            // Closes the generic subscription type over the message type and the subscriber's
            // runtime type; a null subscriber fails here.
            Type handlerType = typeof(WeakSubscription<,>).MakeGenericType(typeof(T), subscriber.GetType());
            return (WeakSubscription)Activator.CreateInstance(handlerType, subscriber, action, callbackOnMainThread);
        }

        public void PublishMsg()
        {
            this.Publish<T>(this as T);
        }

        /// <summary>
        /// Relies on the new() constraint to publish a message whose fields are all at their
        /// defaults.
        /// </summary>
        public static void Publish()
        {
            (new T()).PublishMsg();
        }

        public static void Publish(T msg)
        {
            msg.PublishMsg();
        }

        public string Error { get; set; }
    }
}
