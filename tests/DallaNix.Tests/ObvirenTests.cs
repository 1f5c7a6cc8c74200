/*
 * Tests the Obviren binding's static error forwarding without a device. Each test attaches the
 * handlers, lets an exception go unhandled on the main looper or in an unobserved faulted task,
 * then searches JniCalls.Recorded for the call into the Java Obviren type that carried it.
 * Handlers and the task switch are static, so Dispose, which xUnit runs after each test, detaches
 * them and switches task handling back on. SerializeException is checked directly on the JSON it
 * returns.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using Android.OS;
using Com.Obviren.Library;
using Com.Obviren.Library.Exceptions;
using Java.Interop;
using Xunit;

namespace DallaNix.Tests
{
    /// <summary>
    /// ComObvirenLibrary's hand-written forwarding of .NET errors to the Obviren SDK (attach/detach of the
    /// handlers, the task switch) and its exception serialization. The SDK's side is read off the calls
    /// the binding made into Java (JniCalls.Recorded).
    /// </summary>
    public class ObvirenTests : IDisposable
    {
        /// <summary>
        /// Member keys as recorded are the Java method name, a dot, then its JNI signature.
        /// logException takes a Throwable, onUncaughtException takes a Thread and a Throwable, and
        /// both return void.
        /// </summary>
        const string LogException = "logException.(Ljava/lang/Throwable;)V";
        const string OnUncaughtException = "onUncaughtException.(Ljava/lang/Thread;Ljava/lang/Throwable;)V";

        public void Dispose()
        {
            Obviren.DetachExceptionHandlers();
            Obviren.HandleTaskExceptions = true;
        }

        /// <summary>
        /// Picks the recorded calls to the given member whose last argument wraps this exception,
        /// either directly or as one of an AggregateException's inner exceptions, since unobserved
        /// task errors arrive wrapped in one. The list is built inside the lock because calls can
        /// be recorded from other threads, such as the finalizer's.
        /// </summary>
        static List<XamarinManagedException> Reported(string member, Exception thrown)
        {
            lock (JniCalls.Recorded)
            {
                return JniCalls.Recorded
                    .Where(c => c.JavaType == "com/obviren/library/Obviren" && c.Member == member)
                    .Select(c => c.Arguments.Last() as XamarinManagedException)
                    .Where(x => x != null && (x.ManagedException == thrown
                        || x.ManagedException is AggregateException a && a.InnerExceptions.Contains(thrown)))
                    .ToList();
            }
        }

        /// <summary>
        /// Kept out of the caller so the task is referenced only from this frame and can be
        /// collected once the method returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void DropFaultedTask(Exception error)
        {
            // Waiting on the handle instead of Wait or await lets the task finish faulted without
            // its exception being observed. That unobserved state is what raises the
            // unobserved-task event when the task is finalized.
            var task = Task.Run(() => throw error);
            ((IAsyncResult)task).AsyncWaitHandle.WaitOne();
        }

        /// <summary>
        /// The first collection queues the dropped task's finalizer, the wait runs it, and the
        /// second collection reclaims what the finalizers released.
        /// </summary>
        static void CollectUnobservedTasks()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        [Fact]
        public void ACrashOnTheMainThreadGoesToTheSdkAsAnUncaughtManagedException()
        {
            var crash = new InvalidOperationException("tapped a closed screen");
            Obviren.AttachExceptionHandlers();

            var looper = Looper.PrepareMainLooper();
            looper.Post(() => throw crash);
            // The checks below expect the posted crash to have reached the handlers by the time
            // this empty Send returns.
            looper.Send(() => { });
            lock (Looper.UncaughtExceptions)
            {
                // Takes this crash off the looper's shared list of uncaught exceptions so it is
                // not left behind.
                Looper.UncaughtExceptions.Remove(crash);
            }

            var reported = Assert.Single(Reported(OnUncaughtException, crash));
            // The message is the type's full name and the exception's message, joined by a colon
            // and a space.
            Assert.Equal("System.InvalidOperationException: tapped a closed screen", reported.Message);
            var serialized = JsonDocument.Parse(reported.SerializedException).RootElement;
            Assert.Equal("System.InvalidOperationException", serialized.GetProperty("type").GetString());
            Assert.Equal("tapped a closed screen", serialized.GetProperty("message").GetString());
        }

        [Fact]
        public void UnobservedTaskErrorsAreLoggedOnceWhileAttachedAndNotAfterDetach()
        {
            Obviren.AttachExceptionHandlers();
            // Attached twice on purpose; Single below shows the error is still logged once.
            Obviren.AttachExceptionHandlers();
            var whileAttached = new TimeoutException("menu request");
            DropFaultedTask(whileAttached);
            // The pool's thread may still hold the finished task for a moment: collect until it is gone.
            AccountAndCatalogTests.Eventually(() => { CollectUnobservedTasks(); return Reported(LogException, whileAttached).Count > 0; }, "the task's finalizer");
            Assert.Single(Reported(LogException, whileAttached));

            Obviren.DetachExceptionHandlers();
            Obviren.DetachExceptionHandlers();
            var afterDetach = new TimeoutException("cart request");
            DropFaultedTask(afterDetach);
            CollectUnobservedTasks();
            Assert.Empty(Reported(LogException, afterDetach));
        }

        [Fact]
        public void TaskErrorsAreMutedWhileHandleTaskExceptionsIsOff()
        {
            Obviren.AttachExceptionHandlers();
            // Switched off while the handlers are attached; Dispose switches it back on.
            Obviren.HandleTaskExceptions = false;
            var muted = new TimeoutException("order status");
            DropFaultedTask(muted);
            CollectUnobservedTasks();
            Assert.Empty(Reported(LogException, muted));
        }

        /// <summary>
        /// NoInlining keeps ParseOrder as its own frame, which the stack-trace check below looks
        /// for by its full method name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void ParseOrder() => throw new FormatException("bad order id");

        [Fact]
        public void SerializationCarriesTypeMessageFramesAndEveryInnerException()
        {
            Exception outer;
            try
            {
                try
                {
                    ParseOrder();
                    throw new InvalidOperationException("unreachable");
                }
                catch (FormatException e)
                {
                    // Wraps the FormatException so the outer exception has exactly one inner
                    // exception.
                    throw new InvalidOperationException("order failed", e);
                }
            }
            catch (InvalidOperationException e)
            {
                outer = e;
            }

            var json = JsonDocument.Parse(Obviren.SerializeException(outer)).RootElement;
            Assert.Equal("System.InvalidOperationException", json.GetProperty("type").GetString());
            Assert.Equal("order failed", json.GetProperty("message").GetString());
            // Single fails unless the array has exactly one entry, the wrapped FormatException.
            var inner = Assert.Single(json.GetProperty("innerExceptions").EnumerateArray());
            Assert.Equal("System.FormatException", inner.GetProperty("type").GetString());
            Assert.Contains(inner.GetProperty("stackTrace").EnumerateArray(),
                f => f.GetProperty("method").GetString() == typeof(ObvirenTests).FullName + "." + nameof(ParseOrder));

            // An AggregateException lists each of its inner exceptions, in order.
            var aggregate = JsonDocument.Parse(Obviren.SerializeException(new AggregateException(new TimeoutException("a"), new FormatException("b")))).RootElement;
            Assert.Equal(new[] { "a", "b" }, aggregate.GetProperty("innerExceptions").EnumerateArray().Select(e => e.GetProperty("message").GetString()));

            // A null exception serializes to an empty string, not to JSON.
            Assert.Equal("", Obviren.SerializeException(null));
        }
    }
}
