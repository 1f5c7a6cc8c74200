// Stand-in for Android.OS and Android.Runtime of Mono.Android: the main looper (one UI thread with a
// SynchronizationContext, so posted work and await continuations come back to it), Handler, Bundle, Environment,
// and the runtime attributes and enums DallaNix.Droid names.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    /// <summary>A thread that runs posted work one item at a time, in order.</summary>
    public sealed class Looper
    {
        private readonly Queue<Action> _queue = new Queue<Action>();
        private readonly object _lock = new object();
        private readonly Thread _thread;
        private bool _running;
        private bool _quit;

        private Looper(string name)
        {
            _thread = new Thread(Loop) { IsBackground = true, Name = name };
        }

        public static Looper MainLooper { get; private set; }

        /// <summary>Exceptions that escaped posted work (on a phone, a crash); written to stderr as well.</summary>
        public static List<System.Exception> UncaughtExceptions { get; } = new List<System.Exception>();

        /// <summary>Starts the main looper's thread (the device does this once, before the app starts).</summary>
        public static Looper PrepareMainLooper()
        {
            if (MainLooper == null)
            {
                MainLooper = new Looper("main");
                MainLooper._thread.Start();
            }
            return MainLooper;
        }

        public Thread Thread => _thread;

        public bool IsCurrentThread => Thread.CurrentThread == _thread;

        /// <summary>True when nothing is queued or running. An async void method started here that awaits a later event
        /// doesn't count: the work it waits for counts where it is queued or sent.</summary>
        public bool IsIdle
        {
            get
            {
                lock (_lock)
                {
                    return _queue.Count == 0 && !_running;
                }
            }
        }

        public void Post(Action action)
        {
            lock (_lock)
            {
                _queue.Enqueue(action);
                Monitor.PulseAll(_lock);
            }
        }

        /// <summary>Runs the action on this looper and waits for it; runs it at once when called on the looper.</summary>
        public void Send(Action action)
        {
            if (IsCurrentThread)
            {
                action();
                return;
            }

            System.Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (System.Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public void Quit()
        {
            lock (_lock)
            {
                _quit = true;
                Monitor.PulseAll(_lock);
            }
        }

        private void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(this));
            while (true)
            {
                Action action;
                lock (_lock)
                {
                    while (_queue.Count == 0 && !_quit)
                    {
                        Monitor.Wait(_lock);
                    }
                    if (_quit)
                    {
                        return;
                    }
                    action = _queue.Dequeue();
                    _running = true;
                }

                try
                {
                    action();
                }
                catch (System.Exception e)
                {
                    lock (UncaughtExceptions)
                    {
                        UncaughtExceptions.Add(e);
                    }
                    Android.Runtime.AndroidEnvironment.RaiseUnhandledException(e);
                    Console.Error.WriteLine("FATAL EXCEPTION: main\n" + e);
                }
                finally
                {
                    lock (_lock)
                    {
                        _running = false;
                    }
                }
            }
        }

        private sealed class LooperSynchronizationContext : SynchronizationContext
        {
            private readonly Looper _looper;

            public LooperSynchronizationContext(Looper looper)
            {
                _looper = looper;
            }

            public override void Post(SendOrPostCallback d, object state) => _looper.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => _looper.Send(() => d(state));

            public override SynchronizationContext CreateCopy() => this;
        }
    }

    public class Handler : Java.Lang.Object
    {
        private readonly Looper _looper;

        public Handler(Looper looper)
        {
            _looper = looper;
        }

        public bool Post(Action action)
        {
            _looper.Post(action);
            return true;
        }
    }

    public interface IParcelable
    {
    }

    public class Bundle : Java.Lang.Object
    {
    }

    public static class Environment
    {
        public const string DirectoryPictures = "Pictures";

        /// <summary>A folder under the device's storage folder.</summary>
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) =>
            new Java.IO.File(System.IO.Path.Combine(Device.DeviceSettings.StorageFolder, "external", type));
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>The resource ids are the constants as generated; nothing to update.</summary>
        public static void UpdateIdValues()
        {
        }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public class GeneratedEnumAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All)]
    public class PreserveAttribute : Attribute
    {
        public bool Conditional;
    }
}
