/*
 * Feeds managed exceptions into the Java-side reporting calls. The Android unhandled-exception
 * hook calls OnUncaughtException with the current Java thread, and the unobserved-task hook calls
 * LogException while HandleTaskExceptions is true. Attach and detach update both subscriptions
 * under one lock, and isAttached turns repeated calls into no-ops. Each exception is wrapped in a
 * Throwable that carries its serialized text.
 */
using System;
using Android.Runtime;
using Com.Obviren.Library;
using Com.Obviren.Library.Exceptions;
using CyvaRix.Exceptions;

namespace Com.Obviren.Library
{
    public partial class Obviren
    {
        /// <summary>
        /// On by default: once attached, unobserved task exceptions are logged until
        /// HandleTaskExceptions is set to false.
        /// </summary>
        static bool handleTaskExceptions = true;
        static bool isAttached = false;
        static object syncObject = new object();

        /// <summary>
        /// The handlers live in static readonly fields so detach removes the same delegate
        /// instances; a new lambda would not match, and the -= would leave the original subscribed.
        /// </summary>
        static readonly EventHandler<RaiseThrowableEventArgs> unhandledExceptionHandler = (object sender, RaiseThrowableEventArgs e) =>
        {
            LogUnhandledException(e.Exception);
        };

        static readonly EventHandler<System.Threading.Tasks.UnobservedTaskExceptionEventArgs> unobservedTaskExceptionHandler = (object sender, System.Threading.Tasks.UnobservedTaskExceptionEventArgs e) =>
        {
            // The flag is read each time the event fires, so changing HandleTaskExceptions takes
            // effect without reattaching.
            if (handleTaskExceptions)
            {
                LogHandledException(e.Exception);
            }
        };

        public static void AttachExceptionHandlers()
        {
            lock (syncObject)
            {
                if (isAttached)
                {
                    return;
                }
                Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += unhandledExceptionHandler;
#pragma warning disable 0618
                System.Threading.Tasks.TaskScheduler.UnobservedTaskException += unobservedTaskExceptionHandler;
#pragma warning restore 0618
                isAttached = true;
            }
        }
        
        public static void DetachExceptionHandlers()
        {
            lock (syncObject)
            {
                if (!isAttached)
                {
                    return;
                }
                Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser -= unhandledExceptionHandler;
#pragma warning disable 0618
                System.Threading.Tasks.TaskScheduler.UnobservedTaskException -= unobservedTaskExceptionHandler;
#pragma warning restore 0618
                isAttached = false;
            }
        }

        static void LogHandledException(object e)
        {
            var javaException = GetThrowableFromException(e);
            if (javaException != null)
            {
                Obviren.LogException(javaException);
            }
        }

        static void LogUnhandledException(object e)
        {
            var javaException = GetThrowableFromException(e);
            if (javaException != null)
            {
                Obviren.OnUncaughtException(Java.Lang.Thread.CurrentThread(), javaException);
            }
        }

        /// <summary>
        /// Returns null for anything that is not a System.Exception, after writing to the console,
        /// and both callers then skip reporting.
        /// </summary>
        static Java.Lang.Throwable GetThrowableFromException(object exceptionObject)
        {
            var ex = exceptionObject as System.Exception;

            if (ex != null)
            {
                return new XamarinManagedException(ex, ExceptionSerializer.SerializeException (ex));
            }

            System.Console.WriteLine("Not valid exception!");
            return null;
        }

        public static bool HandleTaskExceptions
        {
            get
            {
                return handleTaskExceptions;
            }
            set
            {
                handleTaskExceptions = value;
            }
        }
    }
}
