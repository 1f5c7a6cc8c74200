// Stand-in for the PubSub 3.x package (namespaces PubSub and PubSub.Extension), which no registry serves:
// a hub that delivers each published message to every handler subscribed to its type, with unsubscribe.
// Subscribers are held weakly; the handlers themselves are held strongly, as the callers expect.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PubSub
{
    internal static class Hub
    {
        private class Handler
        {
            public WeakReference Subscriber;
            public Type Type;
            public Delegate Action;
        }

        private static readonly List<Handler> _handlers = new List<Handler>();

        public static void Publish<T>(T message)
        {
            List<Handler> targets;
            lock (_handlers)
            {
                _handlers.RemoveAll(h => !h.Subscriber.IsAlive);
                targets = _handlers.Where(h => h.Type.IsAssignableFrom(typeof(T))).ToList();
            }

            foreach (var handler in targets)
            {
                ((Action<T>)handler.Action)(message);
            }
        }

        public static void Subscribe<T>(object subscriber, Action<T> action)
        {
            lock (_handlers)
            {
                _handlers.Add(new Handler { Subscriber = new WeakReference(subscriber), Type = typeof(T), Action = action });
            }
        }

        public static void Unsubscribe<T>(object subscriber, Action<T> action)
        {
            lock (_handlers)
            {
                _handlers.RemoveAll(h => !h.Subscriber.IsAlive
                    || (h.Subscriber.Target == subscriber && h.Type == typeof(T) && h.Action.Equals(action)));
            }
        }
    }
}

namespace PubSub.Extension
{
    public static class PubSubExtensions
    {
        public static void Publish<T>(this object publisher, T message) => Hub.Publish(message);

        public static void Subscribe<T>(this object subscriber, Action<T> action) => Hub.Subscribe(subscriber, action);

        public static void Unsubscribe<T>(this object subscriber, Action<T> action) => Hub.Unsubscribe(subscriber, action);
    }
}
