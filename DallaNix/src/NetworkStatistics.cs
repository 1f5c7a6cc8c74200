/*
 * Holds a fixed set of request timing figures, set once through the constructor, and derives
 * averages and a three-line text summary from them.
 */
using System.Text;

namespace DallaNix
{
    class NetworkStatistics
    {
        /// <summary>
        /// The totals arrive in the order wait, success, fail, unlike the property order, so
        /// positional callers must follow this parameter list.
        /// </summary>
        public NetworkStatistics(double minTime, double maxTime, double totalWaitTime, double totalSuccessTime, double totalFailTime, int waitCount, int successCount, int failedCount)
        {
            MinTime = minTime;
            MaxTime = maxTime;
            TotalSuccessTime = totalSuccessTime;
            TotalWaitTime = totalWaitTime;
            TotalFailTime = totalFailTime;
            WaitCount = waitCount;
            SuccessCount = successCount;
            FailedCount = failedCount;
        }

        public double MinTime { get; private set; }
        public double MaxTime { get; private set; }
        public double TotalSuccessTime { get; private set; }
        public double TotalWaitTime { get; private set; }
        public double TotalFailTime { get; private set; }
        public int WaitCount { get; private set; }
        public int SuccessCount { get; private set; }
        public int FailedCount { get; private set; }

        /// <summary>
        /// Double division: with a SuccessCount of zero this gives NaN or infinity, unlike
        /// AverageFailTime, which returns 0; AverageWaitTime behaves like this one.
        /// </summary>
        public double AverageSuccessTime => TotalSuccessTime / SuccessCount;
        public double AverageFailTime => (FailedCount == 0) ? 0 : TotalFailTime / FailedCount;
        public double AverageWaitTime => TotalWaitTime / WaitCount;

        public override string ToString()
        {
            var sb = new StringBuilder();
            // The format 0,0.000 groups thousands, keeps three decimals and shows at least two
            // integer digits, so 5.2 prints as 05.200 and 1234.5 as 1,234.500.
            sb.AppendLine(StringHelper.FormatEx("Min: {0:0,0.000}, Max: {1:0,0.000}, Avg: {2:0,0.000}", MinTime, MaxTime, AverageSuccessTime));
            sb.AppendLine(StringHelper.FormatEx("Counts: Success: {0} -  Fail: {1}", SuccessCount, FailedCount));
            sb.AppendLine(StringHelper.FormatEx("Average time: Wait: {0:0,0.000} - Fail: {1:0,0.000}", AverageWaitTime, AverageFailTime));
            return sb.ToString();
        }
        
    }
}
