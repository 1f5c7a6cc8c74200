/*
 * Repeating callback that can be cancelled. Each Start makes a new Timer bound to the current
 * token. Stop swaps in a fresh token and cancels the old one, so timers started earlier end on
 * their next tick while later Starts are unaffected.
 */
using System;
using System.Threading;

namespace DallaNix
{
    internal class TimerEx
    {
        private readonly TimeSpan _timespan;
        private readonly Func<bool> _callback;
        private CancellationTokenSource _cancellation;
        
        public TimerEx(TimeSpan timespan, Func<bool> callback)
        {
            _timespan = timespan;
            _callback = callback;
            _cancellation = new CancellationTokenSource();
        }

        public void Start()
        {
            var token = _cancellation;
            var timer = new Timer();
            // Once the token is cancelled, this returns false without calling _callback, so Timer
            // stops itself.
            timer.StartTimer(_timespan, () => !token.IsCancellationRequested && _callback());
        }

        public void Stop()
        {
            // The exchange and cancel happen as one step on the field, so a Start that runs
            // afterward picks up the new, uncancelled token.
            Interlocked.Exchange(ref _cancellation, new CancellationTokenSource()).Cancel();
        }
    }
}
