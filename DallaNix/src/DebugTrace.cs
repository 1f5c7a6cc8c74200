/*
 * Provides tagged and untagged trace overloads at Info, Warning and Error level. Every overload
 * funnels into one private Trace that takes a level, a tag, a message and format arguments, and
 * untagged calls use the tag "BS".
 */
using System;
using System.Diagnostics;

using DallaNix;

namespace DallaNix
{
	public static class DebugTrace
	{
		static void Trace(TraceLevel level, string tag, string message, params object[] args)
		{
			try
			{
				// Seconds since the type was initialized, measured from WhenTraceStartedUtc.
				double ellaspedSinceStart = (DateTime.UtcNow - WhenTraceStartedUtc).TotalSeconds;

				// With no arguments, braces are doubled, so a message such as "{x}" would format
				// as literal text rather than as a placeholder.
				if (args.Length == 0)
				{
					message = message.Replace("{", "{{");
					message = message.Replace("}", "}}");
				}
			}
			catch (FormatException)
			{
				// A FormatException re-enters Trace at Error level, passing the original level and
				// message as arguments.
				Trace(TraceLevel.Error, tag, "Exception during trace of {0} {1}", level, message);
			}
		}

		public static void TaggedTrace(TraceLevel level, string tag, string message, params object[] args)
		{
			Trace(level, tag, message, args);
		}

		public static void Trace(TraceLevel level, string message, params object[] args)
		{
			Trace(level, DefaultTag, message, args);
		}

		public static void TaggedTrace(string tag, string message, params object[] args)
		{
			TaggedTrace(TraceLevel.Info, tag, message, args);
		}

		public static void TaggedWarning(string tag, string message, params object[] args)
		{
			TaggedTrace(TraceLevel.Warning, tag, message, args);
		}

		public static void TaggedError(string tag, string message, params object[] args)
		{
			TaggedTrace(TraceLevel.Error, tag, message, args);
		}

		public static void Trace(string message, params object[] args)
		{
			Trace(TraceLevel.Info, message, args);
		}

		public static void Warning(string message, params object[] args)
		{
			Trace(TraceLevel.Warning, message, args);
		}

		public static void Error(string message, params object[] args)
		{
			Trace(TraceLevel.Error, message, args);
		}

		private static string DefaultTag = "BS";
		private static DateTime WhenTraceStartedUtc = DateTime.UtcNow;

		private static string GetShortVersion(TraceLevel level)
		{
			// Returns the first letter of the level name; for example, Warning gives "W".
			return level.ToString().Substring(0, 1);
		}
	}
}
