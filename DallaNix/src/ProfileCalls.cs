/*
 * Builds an in-memory timeline of profiling events and writes it to a text file on request; the
 * file also holds a helper that runs work on the thread pool and reports exceptions instead of
 * losing them. ProfileCalls appends one ProfilingInfo for each recorded property change, dialog
 * display or tracked event, and each entry stamps its own time and caller location.
 * FunctionLifetime can later set an entry's end time, so its text gains a duration. The recording
 * methods carry Conditional("PROFILE"), so calls to them, arguments included, are dropped from
 * builds without that symbol. FlushEvents writes entries in insertion order without emptying the
 * list; ClearEvents does that.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using Grace.DependencyInjection;

namespace DallaNix
{
    /// <summary>
    /// One recorded event: when it happened, its kind, free-text detail and where it was raised.
    /// EndTime is nullable so a duration can be attached after construction.
    /// </summary>
    class ProfilingInfo
    {
        public DateTime CallTime;
        public DateTime? EndTime;
        public ProfilingType ProfilingType;
        public string Info;
        public Type CallerType;
        public string CallerFilePath;
        public string CallerMemberName;
        public int CallerLineNumber;

        public ProfilingInfo(
            ProfilingType profilingType,
            string info,
            Type callerType,
            string callerFilePath,
            string callerMemberName,
            int callerLineNumber)
        {
            CallTime = DateTime.Now;
            ProfilingType = profilingType;
            Info = info;
            CallerType = callerType;
            CallerFilePath = callerFilePath;
            CallerMemberName = callerMemberName;
            CallerLineNumber = callerLineNumber;
            // Stays null until a FunctionLifetime over this entry is disposed; only then does
            // ToString add a duration.
            EndTime = null;
        }

        /// <summary>
        /// Produces a message line and a file::line location line, each ending in a newline. A kind
        /// not listed in the switch leaves both null, which concatenate as empty, giving just two
        /// newlines.
        /// </summary>
        public override string ToString()
        {
            string message = null;
            string file = null;
            
            // 12-hour clock with an AM/PM marker; FFFF prints up to four fraction digits and drops
            // trailing zeros.
            string time = CallTime.ToString("MM/dd/yyyy hh:mm:ss.FFFF tt");
            switch (ProfilingType)
            {
                case ProfilingType.FunctionEntered:
                    message = $"[{time}]: {ProfilingType} - {CallerType}.{CallerMemberName}({Info})";
                    if (EndTime != null)
                    {
                        message += " - Duration: " + (this.EndTime.Value - this.CallTime).ToString("g");
                    }
                    file = $"{CallerFilePath}::{CallerLineNumber}";
                    break;
                case ProfilingType.PropertyChanged:
                    message = $"[{time}]: {ProfilingType} - {CallerType}.{CallerMemberName}({Info})";
                    file = $"{CallerFilePath}::{CallerLineNumber}";
                    break;
                case ProfilingType.Display:
                    // Display entries are recorded with no caller type, so the type is left out of
                    // this line.
                    message = $"[{time}]: {ProfilingType} - {CallerMemberName}({Info})";
                    file = $"{CallerFilePath}::{CallerLineNumber}";
                    break;
                case ProfilingType.TrackEvent:
                    // Starts from the kind's name and appends the caller type only when the
                    // recording member's name differs from it.
                    string eventCaller = ProfilingType.ToString();
                    if (eventCaller != CallerMemberName?.ToString())
                    {
                        eventCaller += $" - {CallerType}";
                    }
                    message = "[" + time + "]: " + eventCaller + " - " + Info;                    
                    file = $"{CallerFilePath}::{CallerLineNumber}";
                    break;
            }

            return message + "\n" + file + "\n";
        }
    }

    /// <summary>
    /// Disposable handle over one profiling entry: disposing it stamps the end time, so a using
    /// block around some work yields the duration shown in that entry's text. Disposing again moves
    /// the end time later, and a null entry makes Dispose do nothing.
    /// </summary>
    public class FunctionLifetime : IDisposable
    {
        private ProfilingInfo _targetProfileInfo;

        internal FunctionLifetime(ProfilingInfo targetProfileInfo)
        {
            _targetProfileInfo = targetProfileInfo;
        }

        public void Dispose()
        {
            if (_targetProfileInfo != null)
            {
                _targetProfileInfo.EndTime = DateTime.Now;
            }            
        }
    }

    public class ProfileCalls
    {
        List<ProfilingInfo> _profileStack = new List<ProfilingInfo>();

        /// <summary>
        /// Under Conditional, calls compile away in builds without PROFILE, so the list only grows
        /// in profiling builds.
        /// </summary>
        [Conditional("PROFILE")]
        public void ClearEvents()
        {
            _profileStack.Clear();
        }

        [Conditional("PROFILE")]
        public void FlushEvents()
        {
            DateTime time = DateTime.Now;
            time = time.ToLocalTime();
            // The file name is the culture's default date-time text with slashes turned into
            // dashes and spaces into underscores, plus .txt; other characters, such as colons, are
            // kept.
            string path = time.ToString().Replace("/", "-").Replace(" ", "_") + ".txt";

            StringBuilder text = new StringBuilder();
            for (int i = 0; i < _profileStack.Count; i++)
            {
                // Each entry's text already ends in a newline, so this extra one leaves a blank
                // line between entries.
                text.Append($"{_profileStack[i]}\n");
            }

            // The file writer is resolved from the container at flush time, so IFileIO must be
            // registered by then.
            IocContainer.GetContainer().Locate<IFileIO>().SaveText(path, text.ToString());
        }

        public object FunctionEntered(
            Object callerType,
            object[] args = null
        )
        {
            return null;
        }

        [Conditional("PROFILE")]
        public void PropertyChanged(
            Type callerType,
            object newPropertyValue,
            object oldPropertyValue = null,
            [CallerFilePath] string callerFilePath = null,
            [CallerMemberName] string callerMemberName = null,
            [CallerLineNumber] int callerLineNumber = -1)
        {
            string info = $"New Value: {newPropertyValue}";
            // A null old value and an omitted one read the same, because both leave the Old Value
            // part out.
            if (oldPropertyValue != null)
            {
                info += $", Old Value: {oldPropertyValue}";
            }

            _profileStack.Add(new ProfilingInfo(ProfilingType.PropertyChanged, info, callerType, callerFilePath, callerMemberName, callerLineNumber));
        }

        [Conditional("PROFILE")]
        public void Display(
            string title,
            string message,
            string accept,
            string cancel,
            [CallerFilePath] string callerFilePath = null,
            [CallerMemberName] string callerMemberName = null,
            [CallerLineNumber] int callerLineNumber = -1)
        {
            // Non-null texts are wrapped in quotes and nulls shown as (null), so an empty string
            // appears as "" and stays distinct from null.
            title = (title != null) ? "\"" + title + "\"" : "(null)";
            message = (message != null) ? "\"" + message + "\"" : "(null)";
            accept = (accept != null) ? "\"" + accept + "\"" : "(null)";
            cancel = (cancel != null) ? "\"" + cancel + "\"" : "(null)";
            string info = $"Title: {title}, Message: {message}, Accept: {accept}, Cancel: {cancel}";
            _profileStack.Add(new ProfilingInfo(ProfilingType.Display, info, null, callerFilePath, callerMemberName, callerLineNumber));
        }

        [Conditional("PROFILE")]
        public void TrackEvent(
            string eventName,
            Dictionary<string, string> properties,
            Dictionary<string, double> metrics,
            [CallerFilePath] string callerFilePath = null,
            [CallerMemberName] string callerMemberName = null,
            [CallerLineNumber] int callerLineNumber = -1
        )
        {
            // Builds text such as "Tap, Properties: {a => 1, }". Every pair, the last included, is
            // followed by a comma and a space, and a null dictionary leaves its section out
            // entirely.
            var info = new System.Text.StringBuilder(eventName);
            if (properties != null)
            {
                info.Append(", Properties: {");
                foreach (var kv in properties)
                {
                    info.Append(kv.Key + " => " + kv.Value + ", ");
                }
                info.Append("}");
            }

            if (metrics != null)
            {
                info.Append(", Metrics: {");
                foreach (var kv in metrics)
                {
                    info.Append($"{kv.Key} => {kv.Value}, ");
                }
                info.Append("}");
            }

            _profileStack.Add(new ProfilingInfo(ProfilingType.TrackEvent, info.ToString(), null, callerFilePath, callerMemberName, callerLineNumber));
        }
    }

    /// <summary>
    /// Wrappers around Task.Run that report any exception to the device service, tagged with the
    /// calling member's name, instead of letting it fault the returned task.
    /// </summary>
    public static class SafeTask
    {
        /// <summary>
        /// This wraps a void return lamba action in a try catch block to force caught exceptions to send to the error logging service
        /// without this, any exceptions thrown inside of a method that has been called Task.Run() will mysteriously vanish upon return
        /// the prime use case here is to prevent exceptions thrown in Task.Run() from being caught and forgotten without notification
        /// </summary>
        /// <param name="action">void return action that is called by Task.Run()</param>
        /// <returns></returns>
        public static Task Run(Action action, [CallerMemberName] string callerName = "")
        {
            //give the lamba a try/catch to log test.run() exceptions
            return Task.Run(() => {
                try {
                    action();
                }
                catch (Exception e) {
                    // The exception is reported but not rethrown, so the returned task completes
                    // normally and awaiting it never raises; only a throw from the report itself
                    // faults the task.
                    BSClient.Instance.DeviceService.TrackException(e, new Dictionary<string, string>() { { "caller", callerName } });
                }
            });
        }

        /// <summary>
        /// This wraps a void return lamba action in a try catch block to force caught exceptions to send to the error logging service
        /// without this, any exceptions thrown inside of a method that has been called Task.Run() will mysteriously vanish upon return
        /// the prime use case here is to prevent exceptions thrown in Task.Run() from being caught and forgotten without notification
        /// </summary>
        /// <param name="action">Async task, usually you should be using Task code approach like Task.Run(() => SafeTask.Run((Func<Task>))) </param>
        /// <returns></returns>
        public static Task Run(Func<Task> action, [CallerMemberName] string callerName = "")
        {
            // Awaiting inside the try catches failures carried by the returned task as well as any
            // exception action throws before it returns that task.
            return Task.Run(async () => {
                try
                {
                    await action();
                }
                catch (Exception e)
                {
                    BSClient.Instance.DeviceService.TrackException(e, new Dictionary<string, string>() { { "caller", callerName } });
                }
            });
        }
    }
}
