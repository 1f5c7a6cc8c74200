using System;

namespace DallaNix
{
    public interface ITimer
    {
        ITimer GetNew();
        /// <summary>
        /// Starts the timer so that the callback function repeats in every interval
        /// for as long as it returns true
        /// </summary>
        /// <param name="interval">TimeSpan for repeating callback function</param>
        /// <param name="callback">Callback function to be executed</param>
        /// <returns>ITimer Interface object</returns>
        ITimer StartTimer(TimeSpan interval, Func<bool> callback);
        /// <summary>
        /// Raw mode: the handler is called directly, with no callback return value, and AutoReset
        /// controls repetition.
        /// </summary>
        void InitTimer(int interval, EventHandler e, bool autoReset);
        void StartTimer();
        void StopTimer();
        /// <summary>
        /// Restarts with the stored interval and callback.
        /// </summary>
        void Restart();
        bool Enabled { get; }
        TimeSpan Interval { get; set; }
    }
}
