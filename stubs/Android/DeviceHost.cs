// Stand-in for the phone itself (the device): installs the app assembly, starts it as Android does (the
// [Application] class, then the [Activity(MainLauncher = true)]), and takes the user's input: show the screen, tap
// a view, type into a view, press back, start an activity by name (as from the phone's shell). Every call runs
// on the main looper and returns when the app is idle again. The console program in Device/ and the tests use it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Activity = Android.App.Activity;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Device
{
    public class DeviceHost
    {
        private static readonly object s_lock = new object();
        private static DeviceHost s_current;
        private static int s_requestsInFlight;

        private Assembly _app;
        private Application _application;

        static DeviceHost()
        {
            // The network is idle when no request of the app's HttpClients is open.
            DiagnosticListener.AllListeners.Subscribe(new Observer<DiagnosticListener>(listener =>
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                {
                    listener.Subscribe(new Observer<KeyValuePair<string, object>>(e =>
                    {
                        if (e.Key == "System.Net.Http.HttpRequestOut.Start")
                        {
                            Interlocked.Increment(ref s_requestsInFlight);
                        }
                        else if (e.Key == "System.Net.Http.HttpRequestOut.Stop")
                        {
                            Interlocked.Decrement(ref s_requestsInFlight);
                        }
                    }), (name, a, b) => true);
                }
            }));
        }

        /// <summary>The device, once an app is installed; the same app stays installed for the process.</summary>
        public static DeviceHost Current
        {
            get
            {
                lock (s_lock)
                {
                    return s_current ??= new DeviceHost();
                }
            }
        }

        public Assembly App => _app;

        public Activity CurrentActivity => ActivityStack.Top;

        /// <summary>Exceptions that escaped the app's code on the main looper (each would crash the app on a phone).</summary>
        public IReadOnlyList<Exception> Crashes
        {
            get
            {
                lock (Looper.UncaughtExceptions)
                {
                    return Looper.UncaughtExceptions.ToArray();
                }
            }
        }

        /// <summary>Installs the app (the first time) and launches it: the Application is created once per process,
        /// and each boot closes what is open and starts the launcher activity afresh.</summary>
        public void Boot(Assembly appAssembly)
        {
            var looper = Looper.PrepareMainLooper();
            if (_app != null && _app != appAssembly)
            {
                throw new InvalidOperationException("Another app is installed on this device: " + _app.GetName().Name);
            }

            if (_app == null)
            {
                _app = appAssembly;
                AppResources.Assembly = appAssembly;
                var applicationType = appAssembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null);
                if (applicationType != null)
                {
                    looper.Send(() =>
                    {
                        var handleConstructor = applicationType.GetConstructor(new[] { typeof(IntPtr), typeof(Android.Runtime.JniHandleOwnership) });
                        _application = (Application)(handleConstructor != null
                            ? handleConstructor.Invoke(new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer })
                            : Activator.CreateInstance(applicationType));
                        Application.Context = _application;
                        _application.OnCreate();
                    });
                }
                else
                {
                    _application = new Application();
                    Application.Context = _application;
                }
            }

            looper.Send(ActivityStack.Clear);
            var launcher = appAssembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                ?? throw new InvalidOperationException("The app has no activity with MainLauncher = true");
            var intent = new Intent(_application, launcher) { Action = Intent.ActionMain };
            intent.AddCategory(Intent.CategoryLauncher);
            looper.Send(() => ActivityStack.Start(_application, intent, -1));
            WaitIdle();
        }

        /// <summary>Starts an activity of the app by its class name, with extras (int, bool, double or string), as
        /// `am start` does.</summary>
        public void Start(string activityName, IDictionary<string, object> extras = null)
        {
            var type = ActivityType(activityName);
            var intent = new Intent(_application, type);
            foreach (var extra in extras ?? new Dictionary<string, object>())
            {
                switch (extra.Value)
                {
                    case int i: intent.PutExtra(extra.Key, i); break;
                    case bool b: intent.PutExtra(extra.Key, b); break;
                    case double d: intent.PutExtra(extra.Key, d); break;
                    default: intent.PutExtra(extra.Key, Convert.ToString(extra.Value, CultureInfo.InvariantCulture)); break;
                }
            }
            OnMain(() => ActivityStack.Start(_application, intent, -1));
            WaitIdle();
        }

        /// <summary>Opens a link in the app, as `am start -a android.intent.action.VIEW -d URI` does: the launcher
        /// activity gets the view intent with the link as its data.</summary>
        public void OpenLink(string uri)
        {
            var launcher = _app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri));
            intent.ComponentType = launcher;
            OnMain(() => ActivityStack.Start(_application, intent, -1));
            WaitIdle();
        }

        /// <summary>Taps the visible view with this id name whose text (or a text inside it) holds the words, as
        /// one row of a list.</summary>
        public void TapItem(string idName, string words)
        {
            OnMain(() =>
            {
                var id = AppResources.GetId("Id", idName);
                var root = CurrentActivity?.ContentView ?? throw new InvalidOperationException("No screen is shown");
                var item = Descendants(root).FirstOrDefault(v => v.Id == id && v.IsShown
                        && Descendants(v).OfType<TextView>().Any(t => t.Text.Contains(words, StringComparison.OrdinalIgnoreCase)))
                    ?? throw new InvalidOperationException("No visible " + idName + " shows \"" + words + "\" on " + CurrentActivity.GetType().Name);
                if (!item.PerformClick())
                {
                    throw new InvalidOperationException(idName + " does not take taps");
                }
            });
            WaitIdle();
        }

        /// <summary>Taps the topmost visible view with this id name (Resource.Id constant name), or where it takes
        /// no taps, the first view inside it that does; with words, taps the link of the view's text that shows them,
        /// or in a group (a list) the row that shows them.</summary>
        public void Tap(string idName, string words = null)
        {
            OnMain(() =>
            {
                var view = Find(idName);
                if (!view.Enabled)
                {
                    throw new InvalidOperationException(idName + " is disabled");
                }
                if (words != null && !(view is TextView))
                {
                    TapText(view, words);
                }
                else if (words != null)
                {
                    TapLink((TextView)view, words);
                }
                else if (!view.PerformClick() && !Descendants(view).Skip(1).Any(v => v.IsShown && v.Enabled && v.PerformClick()))
                {
                    throw new InvalidOperationException(idName + " does not take taps");
                }
            });
            WaitIdle();
        }

        /// <summary>Presses the keyboard's action key (next, done, ...) in the text field with this id name.</summary>
        public void Enter(string idName)
        {
            OnMain(() =>
            {
                var view = Find(idName);
                var field = view as EditText ?? Descendants(view).OfType<EditText>().FirstOrDefault(v => v.IsShown)
                    ?? throw new InvalidOperationException(idName + " is no text field");
                field.OnEditorAction(field.ImeOptions);
            });
            WaitIdle();
        }

        /// <summary>Focuses the text field (or the first one inside the view with this id), clears it and types the
        /// text a character at a time.</summary>
        public void Type(string idName, string text)
        {
            OnMain(() =>
            {
                var view = Find(idName);
                var field = view as EditText ?? Descendants(view).OfType<EditText>().FirstOrDefault(v => v.IsShown)
                    ?? throw new InvalidOperationException(idName + " is no text field");
                if (!field.Enabled)
                {
                    throw new InvalidOperationException(idName + " is disabled");
                }
                field.RequestFocus();
                field.DeleteAll();
                field.Type(text);
            });
            WaitIdle();
        }

        /// <summary>Presses the back button.</summary>
        public void Back()
        {
            OnMain(() => CurrentActivity?.OnBackPressed());
            WaitIdle();
        }

        /// <summary>The current activity's view tree: one view a line, with its id name, text, and state.</summary>
        public string Show()
        {
            string text = null;
            OnMain(() =>
            {
                var builder = new StringBuilder();
                var activity = CurrentActivity;
                if (activity == null)
                {
                    builder.AppendLine("(no activity: the app is closed)");
                }
                else
                {
                    builder.AppendLine(activity.GetType().Name + (activity.Title != null ? " \"" + activity.Title + "\"" : ""));
                    if (activity.ContentView != null)
                    {
                        Describe(builder, activity.ContentView, activity, 1);
                    }
                }
                var sent = ActivityStack.ExternalIntents.LastOrDefault();
                if (sent != null)
                {
                    builder.AppendLine("(last sent to another app: " + sent + ")");
                }
                text = builder.ToString();
            });
            return text;
        }

        /// <summary>The topmost visible view of the current screen with this id name; throws when there is none.</summary>
        public View Find(string idName)
        {
            View found = null;
            OnMain(() =>
            {
                var id = AppResources.GetId("Id", idName);
                var root = CurrentActivity?.ContentView ?? throw new InvalidOperationException("No screen is shown");
                found = Descendants(root).Reverse().FirstOrDefault(v => v.Id == id && v.IsShown)
                    ?? throw new InvalidOperationException("No visible view " + idName + " on " + CurrentActivity.GetType().Name);
            });
            return found;
        }

        /// <summary>Waits until the main looper has nothing to do, no thread-pool work is queued and no request is
        /// open, for a moment in a row. False when that does not happen within the timeout.</summary>
        public bool WaitIdle(TimeSpan? timeout = null)
        {
            var deadline = DateTime.UtcNow + (timeout ?? TimeSpan.FromSeconds(20));
            var quietSince = DateTime.MaxValue;
            while (DateTime.UtcNow < deadline)
            {
                var idle = Looper.MainLooper.IsIdle && ThreadPool.PendingWorkItemCount == 0 && Volatile.Read(ref s_requestsInFlight) <= 0;
                if (!idle)
                {
                    quietSince = DateTime.MaxValue;
                }
                else if (quietSince == DateTime.MaxValue)
                {
                    quietSince = DateTime.UtcNow;
                }
                else if (DateTime.UtcNow - quietSince > TimeSpan.FromMilliseconds(150))
                {
                    return true;
                }
                Thread.Sleep(10);
            }
            return false;
        }

        /// <summary>Closes the app's activities and ends the application.</summary>
        public void Quit()
        {
            if (Looper.MainLooper == null)
            {
                return;
            }
            OnMain(() =>
            {
                ActivityStack.Clear();
                _application?.OnTerminate();
            });
        }

        /// <summary>A tap on a text's words reaches a link there only when the text lets links take taps.</summary>
        private static void TapLink(TextView view, string words)
        {
            var text = view.Text;
            var link = (view.TextFormatted as Android.Text.ISpanned)?.Spans
                .Where(span => span.What is Android.Text.Style.ClickableSpan)
                .FirstOrDefault(span => text.Substring(span.Start, span.End - span.Start).Contains(words, StringComparison.OrdinalIgnoreCase));
            if (link?.What == null || !(view.MovementMethod is Android.Text.Method.LinkMovementMethod))
            {
                throw new InvalidOperationException("No link \"" + words + "\" takes taps in " + AppResources.GetName("Id", view.Id));
            }
            ((Android.Text.Style.ClickableSpan)link.Value.What).OnClick(view);
        }

        /// <summary>A tap on the row of a list (or any view inside this one) that shows the words.</summary>
        private static void TapText(View view, string words)
        {
            var row = Descendants(view).OfType<TextView>().FirstOrDefault(v => v.IsShown && v.Text.Contains(words, StringComparison.OrdinalIgnoreCase))
                ?? throw new InvalidOperationException("No text \"" + words + "\" in " + AppResources.GetName("Id", view.Id));
            if (!row.Enabled || !row.PerformClick())
            {
                throw new InvalidOperationException("\"" + words + "\" takes no taps");
            }
        }

        private Type ActivityType(string name) =>
            _app?.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract && (t.Name == name || t.FullName == name))
                ?? throw new InvalidOperationException("No activity " + name + " in the app");

        private static void OnMain(Action action) => Looper.MainLooper.Send(action);

        private static IEnumerable<View> Descendants(View view)
        {
            yield return view;
            if (view is ViewGroup group)
            {
                for (var i = 0; i < group.ChildCount; i++)
                {
                    foreach (var child in Descendants(group.GetChildAt(i)))
                    {
                        yield return child;
                    }
                }
            }
        }

        private static void Describe(StringBuilder builder, View view, Activity activity, int depth)
        {
            builder.Append(' ', depth * 2).Append(view.GetType().Name);
            var idName = view.Id != View.NoId ? AppResources.GetName("Id", view.Id) : null;
            if (idName != null)
            {
                builder.Append(" #").Append(idName);
            }
            if (view is TextView textView)
            {
                var text = textView.InputType != null && textView.InputType.Contains("Password", StringComparison.OrdinalIgnoreCase)
                    ? new string('•', textView.Text.Length)
                    : textView.Text;
                builder.Append(" \"").Append(text.Replace("\n", "\\n")).Append('"');
                if (string.IsNullOrEmpty(text) && !string.IsNullOrEmpty(textView.Hint))
                {
                    builder.Append(" hint=\"").Append(textView.Hint).Append('"');
                }
            }
            if (!view.Enabled)
            {
                builder.Append(" [disabled]");
            }
            if (view.Selected)
            {
                builder.Append(" [selected]");
            }
            if (view.Visibility != ViewStates.Visible)
            {
                builder.Append(view.Visibility == ViewStates.Gone ? " [gone]" : " [invisible]");
            }
            if (activity.CurrentFocus == view)
            {
                builder.Append(" [focused]");
            }
            builder.AppendLine();
            if (view is ViewGroup group && view.Visibility != ViewStates.Gone)
            {
                for (var i = 0; i < group.ChildCount; i++)
                {
                    Describe(builder, group.GetChildAt(i), activity, depth + 1);
                }
            }
        }

        private sealed class Observer<T> : IObserver<T>
        {
            private readonly Action<T> _onNext;

            public Observer(Action<T> onNext)
            {
                _onNext = onNext;
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }

            public void OnNext(T value) => _onNext(value);
        }
    }
}
