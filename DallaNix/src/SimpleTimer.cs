/*
 * Calls an action once after a delay, from the thread where System.Timers.Timer raises Elapsed.
 * Start drops any pending timer before arming a new one, Stop disarms it, and both share one lock.
 */
using System;
using System.Timers;

namespace DallaNix
{
    internal class SimpleTimer
    {
        private System.Timers.Timer _timer;
        private Action _callback;
        private object _syncRoot;

        public SimpleTimer()
        {
            _syncRoot = new object();
        }

        public void Start(TimeSpan timeout, Action callback)
        {
            this.Stop();

            lock (_syncRoot)
            {
                _callback = callback;
                _timer = new System.Timers.Timer(timeout.TotalMilliseconds);
                _timer.Elapsed += OnTimerElapsed;
                _timer.Start();
            }
        }

        public void Stop()
        {
            lock (_syncRoot)
            {
                if (_timer != null)
                {
                    _timer.Elapsed -= OnTimerElapsed;
                    _timer.Stop();
                    _timer.Dispose();
                    _timer = null;
                }

                _callback = null;
            }
        }

        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            Action callback;

            lock (_syncRoot)
            {
                // The callback is copied under the lock, so a concurrent Stop cannot clear it
                // between this read and the call.
                callback = _callback;
            }

            // Disposing the timer here makes it fire once, although AutoReset defaults to
            // repeating.
            this.Stop();

            if (callback != null)
            {
                callback();
            }
        }
    }
}
