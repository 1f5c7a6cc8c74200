// Stand-in for Android.Content (Context, Intent, ComponentName, ...), Android.Content.PM and Android.Content.Res
// of Mono.Android: an Intent keeps its extras in memory; StartActivity hands the intent to the activity stack.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public virtual PackageManager PackageManager => PackageManager.Instance;

        public virtual Resources Resources => Resources.System;

        /// <summary>
        /// The same fixed name for every context here; on Android it is the package of the app the
        /// context belongs to.
        /// </summary>
        public virtual string PackageName => "com.dallanix.droid";

        public virtual void StartActivity(Intent intent) => ActivityStack.Start(this, intent, -1);
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper(Context baseContext)
        {
            BaseContext = baseContext;
        }

        public Context BaseContext { get; protected set; }

        public override Resources Resources => BaseContext?.Resources ?? base.Resources;

        /// <summary>
        /// A null base falls back to the application here; Android's ContextWrapper would fail with
        /// a NullPointerException.
        /// </summary>
        public override void StartActivity(Intent intent) => (BaseContext ?? Application.Context).StartActivity(intent);
    }

    public class MutableContextWrapper : ContextWrapper
    {
        public MutableContextWrapper(Context baseContext) : base(baseContext)
        {
        }

        public void SetBaseContext(Context baseContext) => BaseContext = baseContext;
    }

    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        MultipleTask = 0x08000000,
        ClearTop = 0x04000000,
        NewDocument = 0x00080000
    }

    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(string packageName, string className)
        {
            PackageName = packageName;
            ClassName = className;
        }

        public string PackageName { get; }

        public string ClassName { get; }
    }

    /// <summary>An activity to start, or an action for another app, with its extras kept in memory.</summary>
    public class Intent : Java.Lang.Object, IParcelable
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";
        public const string ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraInitialIntents = "android.intent.extra.INITIAL_INTENTS";

        private readonly Dictionary<string, object> _extras = new Dictionary<string, object>();

        public Intent()
        {
        }

        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        /// <summary>The activity class this intent names, or null for an action.</summary>
        public Type ComponentType { get; set; }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string DataString => Data?.ToString();

        public ActivityFlags Flags { get; set; }

        public string Type { get; private set; }

        public IReadOnlyDictionary<string, object> Extras => _extras;

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        /// <summary>
        /// The category is dropped, since this stub keeps no categories, unlike Android's Intent,
        /// which adds it to its set.
        /// </summary>
        public Intent AddCategory(string category) => this;

        /// <summary>
        /// Data is kept here; Android's setType clears any data set before.
        /// </summary>
        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent PutExtra(string name, string value) => Put(name, value);

        public Intent PutExtra(string name, int value) => Put(name, value);

        public Intent PutExtra(string name, long value) => Put(name, value);

        public Intent PutExtra(string name, bool value) => Put(name, value);

        public Intent PutExtra(string name, double value) => Put(name, value);

        public Intent PutExtra(string name, IParcelable value) => Put(name, value);

        public Intent PutExtra(string name, IParcelable[] value) => Put(name, value);

        public string GetStringExtra(string name) => _extras.TryGetValue(name, out var value) ? value as string : null;

        public int GetIntExtra(string name, int defaultValue) => _extras.TryGetValue(name, out var value) && value is int i ? i : defaultValue;

        public bool GetBooleanExtra(string name, bool defaultValue) => _extras.TryGetValue(name, out var value) && value is bool b ? b : defaultValue;

        public double GetDoubleExtra(string name, double defaultValue) => _extras.TryGetValue(name, out var value) && value is double d ? d : defaultValue;

        /// <summary>The activity that would handle this intent: the named class, or the device's browser or
        /// mail app for a web or mailto link; null when nothing on the device handles it.</summary>
        public ComponentName ResolveActivity(PackageManager packageManager)
        {
            if (ComponentType != null)
            {
                return new ComponentName(Application.Context?.PackageName, ComponentType.FullName);
            }
            // The package manager is not asked: only http, https and mailto view intents resolve,
            // to fixed components, where Android queries the installed apps.
            var scheme = Data?.Scheme;
            if (Action == ActionView && (scheme == "http" || scheme == "https"))
            {
                return new ComponentName("com.android.browser", "BrowserActivity");
            }
            if (Action == ActionView && scheme == "mailto")
            {
                return new ComponentName("com.android.email", "ComposeActivity");
            }
            return null;
        }

        public override string ToString()
        {
            var target = ComponentType?.Name ?? Action;
            return Data == null ? target : target + " " + Data;
        }

        private Intent Put(string name, object value)
        {
            _extras[name] = value;
            return this;
        }
    }

    public class IntentSender : Java.Lang.Object
    {
        public class SendIntentException : Java.Lang.Exception
        {
            public SendIntentException(string message) : base(message)
            {
            }
        }
    }

    public class ActivityNotFoundException : Java.Lang.Exception
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3
    }

    public class PackageManager : Java.Lang.Object
    {
        public static PackageManager Instance { get; } = new PackageManager();
    }
}

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        public static Resources System { get; } = new Resources();

        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        /// <summary>Dimensions are not part of the app's resources here: every dimension is 0 pixels.</summary>
        public float GetDimension(int id) => 0f;
    }
}

namespace Android.Util
{
    /// <summary>A 1080 x 1920 screen at the device's density.</summary>
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density => (float)Device.DeviceSettings.Density;

        public int WidthPixels => 1080;

        public int HeightPixels => 1920;
    }

    /// <summary>The attributes of a view's layout XML element.</summary>
    public interface IAttributeSet
    {
        /// <summary>The value of attribute <paramref name="name"/> (any prefix when the namespace is null).</summary>
        string GetAttributeValue(string namespaceUri, string name);
    }
}
