/*
 * Debug helpers: a main-thread id that must be set before any thread check runs, assertions and
 * breaks that stop only when a debugger is attached, and a test-run flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace DallaNix
{
    public static class DebugEx
	{
		static int _mainThreadId = 0;
		public static int MainThreadId
		{
			get
			{
				// Zero means unset. Reading the id then throws, so IsMainThread and both
				// main-thread asserts also throw until a value is assigned.
				if (_mainThreadId == 0)
				{
					throw new InvalidOperationException("MainThreadId: set value before using it");
				}

				return _mainThreadId;
			}
			set
			{
				_mainThreadId = value;
			}
		}

		public static bool IsMainThreadSet
		{
			get
			{
				return (_mainThreadId > 0);
			}
		}

		public static bool IsMainThread
		{ 
			get
			{
				return System.Environment.CurrentManagedThreadId == MainThreadId;
			}
		}

		[DebuggerHidden]
		public static void AssertIsMainThread()
		{
			Assert(IsMainThread);
		}

		[DebuggerHidden]
		public static void AssertIsNotMainThread()
		{
			Assert(!IsMainThread);
		}

		/// <summary>
		/// Because of Conditional("DEBUG"), calls to this method are removed from builds compiled
		/// without the DEBUG symbol.
		/// </summary>
		[Conditional("DEBUG")]
		public static void BreakIfDebug()
		{
			if (Debugger.IsAttached)
			{
				Debugger.Break();
			}
		}

		[DebuggerHidden]
		public static void Assert(bool condition)
		{
			// When no debugger is attached, a false condition does nothing.
			if (Debugger.IsAttached)
			{
				if (!condition)
                {
                    Debugger.Break();
                }
			}
		}

		[DebuggerHidden]
		public static void Assert(bool condition, string message)
		{
			if (Debugger.IsAttached)
			{
				if (!condition)
                {
                    Debugger.Break();
                }
			}
		}

		static Stopwatch _stopwatch;
		static List<Tuple<string, long>> _tagList;

		public static void TagTime(string tag)
		{
		}

		public static long Ellapsed { get { return _stopwatch.ElapsedMilliseconds; } }

		public static string TimerList
		{ 
			get
			{
				return "";
			}
		}

		static bool _isTestRun = false;
		public static bool IsTestRun 
		{
			get
			{
				return _isTestRun;
			}
			set
			{
				_isTestRun = value;
			}
		}
    }
}
