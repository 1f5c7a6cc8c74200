/*
 * Reports a waiting indicator that stays up too long. Callers record where it was shown, Start
 * arms a single ten-second timer, and Stop disarms it. If the timer fires first, the recorded call
 * sites are written into a message and sent to the device service's exception tracking.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DallaNix
{
    public class WaitingIndicatorTimeout
    {
        private SimpleTimer _timer;
        /// <summary>
        /// Entries accumulate for the life of the instance and nothing in this class removes them,
        /// so later timeouts also list earlier calls.
        /// </summary>
        private List<string> _callLocations;

        private const int c_timeoutLengthInSeconds = 10;

        public WaitingIndicatorTimeout()
        {
            _callLocations = new List<string>();
        }

        public void AddCallData(string callerName, string callerFilePath, int callerLineNumber)
        {
            string fileName = Path.GetFileName(callerFilePath);
            // Stored as name(file:line) with the directory stripped, for example Load(Page.cs:42).
            _callLocations.Add(callerName + "(" + fileName + ":" + callerLineNumber.ToString() + ")");
        }

        public void Start()
        {
            // A second Start while the timer runs is ignored, so the countdown is not restarted.
            if (_timer == null)
            {
                _timer = new SimpleTimer();
                _timer.Start(TimeSpan.FromSeconds(c_timeoutLengthInSeconds), OnTimerElapsed);
            }
        }

        public void Stop()
        {
            if (_timer != null)
            {
                _timer.Stop();
                _timer = null;
            }
        }

        private void OnTimerElapsed()
        {
            Stop();

            string message = "The waiting indicator has timed out after " + c_timeoutLengthInSeconds.ToString() + " seconds. ";
            
            // With two sites the text reads " 0 - A(a.cs:1); 1 - B(b.cs:2)". The single-site
            // branch reads index 0, so at least one AddCallData call must come first.
            if (_callLocations.Count > 1)
            {
                message += "ShowWaitingIndicator was called from these locations in the following order:";
                for (int i = 0; i < _callLocations.Count; i++)
                {
                    message += " " + i.ToString() + " - " + _callLocations[i];
                    if (i < _callLocations.Count - 1)
                    {
                        message += ";";
                    }
                }
            }
            else
            {
                message += "ShowWaitingIndicator was called from: " + _callLocations[0];
            }

            try
            {
                // Throwing before tracking gives the exception a stack trace.
                throw new WaitingIndicatorTimeoutException(message);
            }
            catch (WaitingIndicatorTimeoutException e)
            {
                BSClient.Instance.DeviceService.TrackException(e);
            }
        }

        class WaitingIndicatorTimeoutException : Exception
        {
            public WaitingIndicatorTimeoutException(string reason) : base(reason)
            {
            }
        }
    }
}
