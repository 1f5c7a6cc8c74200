using System;
using System.Reactive;
using System.Reactive.Linq;

namespace DallaNix
{
    internal static class SearchHelper
    {
        #region ConstantsPrivate

        /// <summary>
        /// Sample emits the latest event at most once per 200 ms while typing continues, so results
        /// refresh during typing; a tick with no new event emits nothing.
        /// </summary>
        private const int c_sampleIntervalInMilliseconds = 200;
        /// <summary>
        /// Throttle waits for 500 ms of quiet before emitting, so steady typing delays the callback
        /// until the user pauses.
        /// </summary>
        private const int c_throttleDurationInMilliseconds = 500;

        #endregion

        #region PublicMethods

        /// <summary>
        /// The event handler is attached only when the result is subscribed and detached when the
        /// returned subscription is disposed; callers must dispose it to unhook the event.
        /// </summary>
        public static IDisposable GetSampledSearchSubscription<T>(Action<EventHandler<T>> addEventHandler, Action<EventHandler<T>> removeEventHandler, Action<EventPattern<T>> callback)
            where T : EventArgs
        {
            // The callback may run on a timer thread, not the UI thread, so UI work inside it
            // needs marshalling.
            IObservable<EventPattern<T>> searchTextChangedObservable = Observable.FromEventPattern(addEventHandler, removeEventHandler);

            // subscribe to the observable to sample every N milliseconds.
            return searchTextChangedObservable
                .Sample(TimeSpan.FromMilliseconds(c_sampleIntervalInMilliseconds))
                .Subscribe(callback);
        }

        // use for searches that should not be sampled by should have a throttled effect -- not word for word search
        public static IDisposable GetThrottledSearchSubscription<T>(Action<EventHandler<T>> addEventHandler, Action<EventHandler<T>> removeEventHandler, Action<EventPattern<T>> callback)
            where T : EventArgs
        {
            // Only the last event of a burst reaches the callback; intermediate events are
            // dropped.
            IObservable<EventPattern<T>> searchTextChangedObservable = Observable.FromEventPattern(addEventHandler, removeEventHandler);

            // subscribe to the observable to throttle observable to throttle every 500
            return searchTextChangedObservable
                .Throttle(TimeSpan.FromMilliseconds(c_throttleDurationInMilliseconds))
                .Subscribe(callback);
        }

        #endregion
    }
}
