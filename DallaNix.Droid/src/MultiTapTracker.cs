/*
 * Detects a run of taps: a tap more than 2000 ms after the run's first tap starts a new run at
 * count 1, otherwise the count grows. Reaching the required count returns true once and resets the
 * count to 0.
 */
using System;

namespace DallaNix.Droid
{
    public class MultiTapTracker
    {
        private int _requiredTapCount;
        private DateTime _firstTap;
        private int _tapCount;

        private const int c_logoTapTimeThresholdMs = 2000;

        public MultiTapTracker(int requiredTapCount)
        {
            _requiredTapCount = requiredTapCount;
        }

        public bool AddTap()
        {
            bool isComplete = false;

            var timeSpent = Math.Round((DateTime.Now - _firstTap).TotalMilliseconds, MidpointRounding.AwayFromZero);
            if (timeSpent > c_logoTapTimeThresholdMs)
            {
                _tapCount = 1;
                _firstTap = DateTime.Now;
            }
            else
            {
                _tapCount++;
            }

            if (_tapCount == _requiredTapCount)
            {
                isComplete = true;
                _tapCount = 0;
            }

            return isComplete;
        }

        public void Reset()
        {
            _tapCount = 0;
        }
    }
}
