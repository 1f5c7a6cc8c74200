/*
 * Runs a network call on the thread pool with optional retries, turning exceptions into logged
 * failures and a default return value instead of letting them reach the caller. Each attempt is
 * timed with one shared static stopwatch. Static counters collect call, success and failure counts
 * plus timings, and NetworkStatistics returns them as a snapshot. A network error message is
 * published only when every attempt fails.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DallaNix.Messages;

namespace DallaNix
{
    // WebTask
    // This helper class used to launch asynchronous web requests and handle errors
    internal static class WebTask
    {
        public static async Task<T> WrapRunAndSignalBusy<T>(Func<Stopwatch, Task<T>> func, T defaultReturnValue, int netTaskId, bool autoRetry, [CallerMemberName] string callerName = "")
        {
            Exception lastException = null;
            int retryCount = 0;
            // Without autoRetry there is one attempt. With it, the limit comes from
            // MaxNetworkRetries; a limit of 3, for example, logs (1/3), (2/3) and (3/3).
            int retryLimit = autoRetry ? BSClientConstants.MaxNetworkRetries : 1;
            bool completedSuccessfully = false;

            // Counted once per call, not once per attempt.
            _waitCount++;

            while (retryCount < retryLimit)
            {
                Task<T> result = Task.Run(async () => 
                {
                    s_stopwatch.Restart();

                    try
                    {
                        // The stopwatch is handed to func, so the call can read the elapsed time
                        // itself.
                        T returnValue = await func(s_stopwatch);
                        completedSuccessfully = true;

                        long elapsedTime = s_stopwatch.ElapsedMilliseconds;

                        if (elapsedTime < _minTime)
                        {
                            _minTime = elapsedTime;
                        }

                        if (elapsedTime > _maxTime)
                        {
                            _maxTime = elapsedTime;
                        }

                        _successCount++;
                        _totalSuccessTime += elapsedTime;

                        return returnValue;
                    }
                    catch (OperationCanceledException)
                    {
                        // A cancelled call counts as completed, so the lambda returns
                        // defaultReturnValue and the loop returns it at once, with no retry or
                        // error message.
                        completedSuccessfully = true;

                        DebugTrace.TaggedWarning("[WT]", "WrapRunAndSignalBusy {0} was cancelled via CancellationToken", netTaskId);
                    }
                    catch (Exception e)
                    {
                        _failedCount++;
                        _totalFailTime += s_stopwatch.ElapsedMilliseconds;

                        // Only one level of InnerException is unwrapped, and the 401 check looks
                        // at that exception's message; for a caller named GetMenu this gives "[WT]
                        // GetMenu error 401 (Unauthorized)".
                        Exception innerException = e;
                        if (e.InnerException != null)
                        {
                            innerException = e.InnerException;
                        }

                        NetworkException astException = innerException.Message.Contains("401 (Unauthorized)") ? 
                            new NetworkException(StringHelper.FormatEx("[WT] {0} error 401 (Unauthorized)", callerName), innerException) :
                            new NetworkException(StringHelper.FormatEx("[WT] {0} error", callerName), innerException);

                        lastException = astException;

                        DebugTrace.TaggedWarning("[WT]", "WrapRunAndSignalBusy {0} failed with {1}", netTaskId, astException.Message);
                    }
                    finally
                    {
                        s_stopwatch.Stop();

                        _totalWaitTime += s_stopwatch.ElapsedMilliseconds;
                    }

                    // Reached after a failure or a cancellation, since both catch blocks fall
                    // through to here.
                    return defaultReturnValue;
                });

                // Wait for result
                await result;

                // Because the lambda catches every exception, a failed attempt still ends as
                // RanToCompletion, so completedSuccessfully is what tells success from failure.
                if (result.Status == TaskStatus.RanToCompletion && completedSuccessfully)
                {
                    return result.Result;
                }
                else
                {
                    if (result.Status == TaskStatus.Canceled)
                    {
                        return defaultReturnValue;
                    }

                    retryCount++;

                    DebugTrace.TaggedWarning("[WT]",
                        "WrapRunAndSignalBusy {0} failed with {1}, called from {2}{3}",
                        netTaskId, result.Status, callerName, autoRetry ? String.Format(" ({0}/{1})", retryCount, retryLimit) : "");
                }
            }

            // lastException holds the wrapped exception from the final failed attempt.
            NetworkErrorMessage.Publish("Could not connect to DallaNix, please check your internet connection.", lastException);
            return defaultReturnValue;
        }

        public static NetworkStatistics NetworkStatistics
        {
            get
            {
                return new NetworkStatistics(_minTime, _maxTime, _totalWaitTime, _totalSuccessTime, _totalFailTime, _waitCount, _successCount, _failedCount);
            }
        }

        /// <summary>
        /// Starts high so that the first successful timing below it replaces it.
        /// </summary>
        static double _minTime = 100000;
        static double _maxTime;
        static double _totalSuccessTime;
        static double _totalWaitTime;
        static double _totalFailTime;
        static int _waitCount = 0;
        static int _successCount = 0;
        static int _failedCount = 0;
        static Stopwatch s_stopwatch = new Stopwatch();
    }
}
