// Stand-in for Android.App of Mono.Android (Activity, Application, the attributes) and Plugin.CurrentActivity:
// activities live on one task stack that the main looper changes, running their lifecycle as a phone does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }
    }

    public class Application : Context
    {
        public Application()
        {
        }

        /// <summary>
        /// Both arguments are ignored here; the Mono.Android constructor wraps the Java object the
        /// reference names.
        /// </summary>
        public Application(IntPtr javaReference, JniHandleOwnership transfer)
        {
        }

        /// <summary>The running application.</summary>
        public static Context Context { get; internal set; }

        public virtual void OnCreate()
        {
        }

        public virtual void OnTerminate()
        {
        }
    }

    /// <summary>The lifecycle states an activity moves through.</summary>
    public enum ActivityState
    {
        Initialized,
        Created,
        Started,
        Resumed,
        Paused,
        Stopped,
        Destroyed
    }

    public class Activity : Context
    {
        private View _contentView;
        private View _focusedView;
        private Result _resultCode = Result.Canceled;
        private Intent _resultData;

        public Intent Intent { get; set; }

        public string Title { get; set; }

        public bool IsFinishing { get; internal set; }

        public ActivityState State { get; internal set; }

        public Application Application => Application.Context as Application;

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        /// <summary>The root of the activity's window: what SetContentView set.</summary>
        public View ContentView => _contentView;

        public View CurrentFocus => _focusedView;

        internal Activity ResultTo { get; set; }

        internal int RequestCode { get; set; } = -1;

        internal (Result Code, Intent Data) PendingResult => (_resultCode, _resultData);

        /// <summary>
        /// The base lifecycle methods do nothing here, and nothing checks that overrides call them.
        /// Android throws SuperNotCalledException when an override of OnCreate, OnStart, OnRestart,
        /// OnResume, OnPause, OnStop or OnDestroy skips the base call.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public virtual void OnBackPressed() => Finish();

        public virtual void Finish() => ActivityStack.Finish(this);

        public void SetResult(Result resultCode) => SetResult(resultCode, null);

        public void SetResult(Result resultCode, Intent data)
        {
            _resultCode = resultCode;
            _resultData = data;
        }

        public void StartActivityForResult(Intent intent, int requestCode) => ActivityStack.Start(this, intent, requestCode);

        /// <summary>
        /// Does nothing here; on Android it sets the animations of the transition just requested.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim)
        {
        }

        public virtual void SetContentView(View view)
        {
            _contentView?.DispatchDetachedFromWindow();
            _contentView = view;
            // Attached at once here, even before OnCreate returns; on Android views reach the
            // window only when it is first shown, after OnResume.
            view.DispatchAttachedToWindow();
        }

        public virtual void SetContentView(int layoutResId) => SetContentView(LayoutInflater.Inflate(layoutResId, null, false));

        public T FindViewById<T>(int id) where T : View => _contentView?.FindViewById<T>(id);

        /// <summary>Moves the window's focus to the view (null clears it), raising FocusChange on both.</summary>
        internal void SetFocusedView(View view)
        {
            if (_focusedView == view)
            {
                return;
            }
            var old = _focusedView;
            _focusedView = view;
            old?.RaiseFocusChange(false);
            view?.RaiseFocusChange(true);
        }

        /// <summary>
        /// Always passes a null bundle, so no saved state is restored here, while Android passes
        /// the saved state when it recreates an activity.
        /// </summary>
        internal void PerformCreate() => OnCreate(null);
        internal void PerformStart() => OnStart();
        internal void PerformRestart() => OnRestart();
        internal void PerformResume() => OnResume();
        internal void PerformPause() => OnPause();
        internal void PerformStop() => OnStop();
        internal void PerformDestroy() => OnDestroy();
        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);
        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }

    /// <summary>
    /// The phone's task: the stack of the app's activities, changed only on the main looper, after the call that
    /// asked for it returns (as startActivity and finish are on Android). Not a Mono.Android type.
    /// </summary>
    public static class ActivityStack
    {
        private static readonly List<Activity> s_stack = new List<Activity>();

        public static IReadOnlyList<Activity> Activities => s_stack;

        public static Activity Top => s_stack.LastOrDefault();

        /// <summary>Intents that went to other apps (browser, mail, settings), newest last.</summary>
        public static List<Intent> ExternalIntents { get; } = new List<Intent>();

        public static void Start(Context from, Intent intent, int requestCode)
        {
            if (intent.ComponentType == null && intent.ResolveActivity(PackageManager.Instance) == null)
            {
                throw new ActivityNotFoundException("No Activity found to handle " + intent);
            }
            Looper.MainLooper.Post(() => StartNow(from as Activity, intent, requestCode));
        }

        public static void Finish(Activity activity)
        {
            if (activity.IsFinishing)
            {
                return;
            }
            activity.IsFinishing = true;
            Looper.MainLooper.Post(() => FinishNow(activity));
        }

        /// <summary>Finishes every activity (the app's task is closed).</summary>
        public static void Clear()
        {
            foreach (var activity in s_stack.ToArray().Reverse())
            {
                activity.IsFinishing = true;
                FinishNow(activity);
            }
            ExternalIntents.Clear();
        }

        private static void StartNow(Activity from, Intent intent, int requestCode)
        {
            if (intent.ComponentType == null)
            {
                ExternalIntents.Add(intent);
                return;
            }

            var type = intent.ComponentType;
            var mode = type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode ?? LaunchMode.Multiple;
            var existing = s_stack.LastOrDefault(a => a.GetType() == type && !a.IsFinishing);
            // SingleInstance counts as SingleTask here, in this one stack, where Android gives
            // such an activity a task of its own. With ClearTop but neither the SingleTop mode nor
            // the SingleTop flag, Android finishes and recreates the existing activity, while here
            // it gets OnNewIntent. NoHistory, NewTask and the other flags do not change the stack.
            var reuse = existing != null && (mode == LaunchMode.SingleTask || mode == LaunchMode.SingleInstance
                || (intent.Flags & ActivityFlags.ClearTop) != 0
                || (existing == Top && (mode == LaunchMode.SingleTop || (intent.Flags & ActivityFlags.SingleTop) != 0)));
            if (reuse)
            {
                foreach (var above in s_stack.Skip(s_stack.IndexOf(existing) + 1).Reverse().ToArray())
                {
                    above.IsFinishing = true;
                    s_stack.Remove(above);
                    Destroy(above);
                }
                existing.PerformNewIntent(intent);
                Resume(existing);
                return;
            }

            var previous = Top;
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            if (requestCode >= 0)
            {
                activity.ResultTo = from;
                activity.RequestCode = requestCode;
            }
            if (previous != null)
            {
                Pause(previous);
            }
            s_stack.Add(activity);
            activity.State = ActivityState.Created;
            activity.PerformCreate();
            if (!activity.IsFinishing)
            {
                Resume(activity);
            }
            if (previous != null && previous != Top && s_stack.Contains(previous))
            {
                Stop(previous);
            }
        }

        private static void FinishNow(Activity activity)
        {
            if (!s_stack.Contains(activity))
            {
                return;
            }
            var wasTop = activity == Top;
            Pause(activity);
            s_stack.Remove(activity);
            if (wasTop && Top != null)
            {
                var next = Top;
                if (activity.ResultTo == next && activity.RequestCode >= 0)
                {
                    var (code, data) = activity.PendingResult;
                    next.PerformActivityResult(activity.RequestCode, code, data);
                }
                Resume(next);
            }
            Destroy(activity);
        }

        private static void Resume(Activity activity)
        {
            if (activity.State == ActivityState.Created)
            {
                activity.State = ActivityState.Started;
                activity.PerformStart();
            }
            else if (activity.State == ActivityState.Stopped)
            {
                activity.PerformRestart();
                activity.State = ActivityState.Started;
                activity.PerformStart();
            }
            if (activity.State != ActivityState.Resumed && activity.State != ActivityState.Destroyed)
            {
                activity.State = ActivityState.Resumed;
                activity.PerformResume();
            }
        }

        private static void Pause(Activity activity)
        {
            if (activity.State == ActivityState.Resumed)
            {
                activity.State = ActivityState.Paused;
                activity.PerformPause();
            }
        }

        private static void Stop(Activity activity)
        {
            Pause(activity);
            if (activity.State == ActivityState.Paused || activity.State == ActivityState.Started)
            {
                activity.State = ActivityState.Stopped;
                activity.PerformStop();
            }
        }

        private static void Destroy(Activity activity)
        {
            Stop(activity);
            if (activity.State != ActivityState.Destroyed)
            {
                activity.State = ActivityState.Destroyed;
                activity.PerformDestroy();
                activity.ContentView?.DispatchDetachedFromWindow();
            }
        }
    }
}

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Android.App.Activity Activity { get; }
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivityImplementation();

        private sealed class CurrentActivityImplementation : ICurrentActivity
        {
            public Android.App.Activity Activity => Android.App.ActivityStack.Top;
        }
    }
}
