/*
 * SerializeException hands the root exception to Describe. Describe builds a tree of dictionaries,
 * recursing into inner exceptions, and System.Text.Json then turns the whole tree into one string.
 * No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.Json;

namespace CyvaRix.Exceptions
{
    /// <summary>
    /// Writes a managed exception as JSON for the crash report: its type, message and stack frames
    /// (method, file, line where known), and its inner exceptions in the same form.
    /// </summary>
    public static class ExceptionSerializer
    {
        public static string SerializeException(Exception exception)
        {
            return JsonSerializer.Serialize(Describe(exception));
        }

        static Dictionary<string, object> Describe(Exception exception)
        {
            var frames = new List<Dictionary<string, object>>();
            foreach (var frame in new StackTrace(exception, true).GetFrames())
            {
                var method = frame.GetMethod();
                // If DeclaringType is null, the name still starts with a dot; for example, a
                // method Run gives ".Run". A frame with no method gives a null method entry.
                frames.Add(new Dictionary<string, object>
                {
                    { "method", method == null ? null : method.DeclaringType?.FullName + "." + method.Name },
                    { "file", frame.GetFileName() },
                    { "line", frame.GetFileLineNumber() }
                });
            }

            var inner = new List<Dictionary<string, object>>();
            // An AggregateException contributes every inner exception, so two failed tasks give
            // two entries. Any other exception gives at most one entry, and an exception with none
            // gives an empty list rather than null.
            if (exception is AggregateException aggregate)
            {
                foreach (var item in aggregate.InnerExceptions)
                {
                    inner.Add(Describe(item));
                }
            }
            else if (exception.InnerException != null)
            {
                inner.Add(Describe(exception.InnerException));
            }

            return new Dictionary<string, object>
            {
                { "type", exception.GetType().FullName },
                { "message", exception.Message },
                { "stackTrace", frames },
                { "innerExceptions", inner }
            };
        }
    }
}
