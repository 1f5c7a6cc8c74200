/*
 * Wraps System.Timers.Timer in two modes. StartTimer(interval, callback) starts at once and keeps
 * firing while the callback returns true, stopping itself on false. InitTimer followed by
 * StartTimer() attaches a plain Elapsed handler and an AutoReset setting. StopTimer discards the
 * underlying timer and clears the callback. Restart and the Interval setter both restart through
 * StartTimer(interval, callback).
 */
using System;
using System.Timers;

namespace DallaNix
{
    internal class Timer : ITimer
    {
        private System.Timers.Timer _timer;
        private bool _autoReset;
        private Func<bool> _callback;
        private TimeSpan _interval;

        public TimeSpan Interval
        {
            get
            {
                return _interval;
            }
            // Setting the interval restarts the timer with the current callback.
            set
            {
                // Captured first because StopTimer clears _callback.
                var callback = _callback;
                StopTimer();
                StartTimer(value, callback);
            }
        }

        /// <summary>
        /// Restarts the timer with the current interval and callback.
        /// </summary>
        public void Restart()
        {
            // Same capture as the Interval setter, for the same reason.
            var callback = _callback;
            StopTimer();
            StartTimer(_interval, callback);
        }

        public bool Enabled 
        { 
            get 
            { 
                // False once StopTimer has discarded the underlying timer.
                return (_timer != null && _timer.Enabled);
            } 
        }

        public ITimer GetNew()
        {
            return new Timer();
        }

        public ITimer StartTimer(TimeSpan interval, Func<bool> callback)
        {
            _interval = interval;
            if (_timer != null)
            {
                StopTimer();
            }
            _callback = callback;
            
            // For example, an interval of 500 ms creates the timer with 500.0 ms; AutoReset keeps
            // its default here, so ticks repeat until the callback stops them.
            _timer = new System.Timers.Timer(interval.TotalMilliseconds);
            _timer.Elapsed += OnTimerElapsed;
            _timer.Start();

            return this;
        }

        public void InitTimer(int interval, EventHandler e, bool autoReset)
        {
            // Only the first call creates the timer and attaches e; later calls change AutoReset
            // and the stored _interval but keep the existing timer and handler.
            if (_timer == null)
            {
                _timer = new System.Timers.Timer(interval);
                _timer.Elapsed += e.Invoke;
            }
            _interval = TimeSpan.FromMilliseconds(interval);
            _autoReset = autoReset;
            _timer.AutoReset = autoReset;
        }

        public void StartTimer()
        {
            if(_timer != null)
            {
                if (!_timer.Enabled)
                {
                    _timer.Start();
                }
            }
            else
            {
                // StartTimer() needs a prior InitTimer or StartTimer(interval, callback); calling
                // it again while running does nothing.
                throw new NullReferenceException("Timer not initialized. You should call initTimer function first!");
            }
        }

        public void StopTimer()
        {
            if (_timer != null)
            {
                _timer.Elapsed -= OnTimerElapsed;
                _timer.Stop();
                // Dropping the reference makes Enabled false and lets the next StartTimer create a
                // fresh timer.
                _timer = null; 
            }

            _callback = null;
        }

        private void OnTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // With no callback, the first tick stops the timer.
            var result = true;
            if (_callback != null)
            {
                // A callback returning false sets result to true, which stops the timer below.
                result = !_callback();
            }

            if(result)
            {
                StopTimer();
            }
        }
    }
}
