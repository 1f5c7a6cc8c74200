// Stand-in for the peer side of Java.Lang.Object and Java.Lang.Throwable in Mono.Android (handle, activation,
// JniPeerMembers, GetObject), and for the Java and Android types the binding libraries name only as parameter,
// return or base types. A peer's handle names it in the handle table (JniEnvironment.cs).
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IJavaPeerable
    {
        private static readonly JniPeerMembers s_members = new XAPeerMembers("java/lang/Object", typeof(Object));
        private IntPtr _handle;

        /// <summary>Zero until the peer takes a handle: a binding's constructor, or a Java object this stand-in makes.</summary>
        public IntPtr Handle => _handle;

        public JniObjectReference PeerReference => new JniObjectReference(_handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => s_members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            _handle = value;
            if (value != IntPtr.Zero)
            {
                JniHandles.Set(value, this);
            }
        }

        /// <summary>Gives an object made on the managed side its Java handle.</summary>
        internal void Register() => SetHandle(JniHandles.New(this), JniHandleOwnership.DoNotTransfer);

        protected virtual void Dispose(bool disposing)
        {
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        /// <summary>The peer a handle names; a Java object with no peer yet gets one of type T (or T's invoker, for an
        /// interface or abstract class), and a Java string comes back as Java.Lang.String.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            var value = JniHandles.Get(handle);
            if (value is JavaInstance && handle != IntPtr.Zero)
            {
                var type = typeof(T);
                if (type.IsInterface || type.IsAbstract)
                {
                    type = type.Assembly.GetType(type.FullName + "Invoker");
                }
                value = type == null ? null : Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
            }
            JniHandles.Release(handle, transfer);
            return value as T ?? (value is string text ? new String(text) as T : null);
        }
    }

    public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        private static readonly JniPeerMembers s_members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        private IntPtr _handle;

        public Throwable()
        {
        }

        public Throwable(string message) : base(message)
        {
        }

        public Throwable(string message, System.Exception innerException) : base(message, innerException)
        {
        }

        protected Throwable(IntPtr javaReference, JniHandleOwnership transfer)
        {
            _handle = javaReference;
            JniHandles.Set(javaReference, this);
        }

        /// <summary>A throwable made on the managed side takes its Java handle when it is first handed to Java.</summary>
        public IntPtr Handle
        {
            get
            {
                lock (this)
                {
                    return _handle != IntPtr.Zero ? _handle : (_handle = JniHandles.New(this));
                }
            }
        }

        public JniObjectReference PeerReference => new JniObjectReference(Handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => s_members;

        public void Dispose()
        {
        }
    }

    public class RuntimeException : Exception
    {
    }

    public class Thread : Object
    {
        [ThreadStatic]
        private static Thread s_current;

        private Thread(string name)
        {
            Name = name;
            Register();
        }

        public string Name { get; }

        /// <summary>The Java thread of the calling managed thread.</summary>
        public static Thread CurrentThread() => s_current ??= new Thread(System.Threading.Thread.CurrentThread.Name);
    }

    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    public interface IIterable : IJavaObject
    {
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public abstract class Number : Object
    {
    }

    public sealed class Boolean : Object
    {
        public Boolean(bool value)
        {
            Value = value;
            Register();
        }

        public new bool Value { get; }
    }

    public sealed class Long : Number
    {
    }

    public sealed class Integer : Number
    {
    }

    public sealed class Double : Number
    {
    }
}

namespace Java.Util
{
    public interface IQueue : IJavaObject
    {
    }
}

namespace Java.Util.Concurrent
{
    public class ConcurrentHashMap : Java.Lang.Object
    {
    }
}

namespace Java.Net
{
    public class URLConnection : Java.Lang.Object
    {
    }

    public class HttpURLConnection : URLConnection
    {
    }
}

namespace Org.Json
{
    public class JSONObject : Java.Lang.Object
    {
    }

    public class JSONArray : Java.Lang.Object
    {
    }
}

namespace Android.OS
{
    public interface IParcelableCreator : IJavaObject
    {
    }

    public sealed class Parcel : Java.Lang.Object
    {
    }

    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0
    }

    public class AsyncTask : Java.Lang.Object
    {
    }
}

namespace Android.Content.Res
{
    public partial class Resources
    {
        public Resources()
        {
        }

        protected Resources(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
    }
}

namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
    }
}
