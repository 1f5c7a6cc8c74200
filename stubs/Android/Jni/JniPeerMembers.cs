// Stand-in for the member access of Java.Interop that the binding libraries go through (JniPeerMembers with its
// method and field accessors, JniObjectReference, JniType, XAPeerMembers). Methods have no Java code behind them:
// each call is recorded in JniCalls.Recorded and answers null, 0 or false; a constructor gives a new handle that the
// peer takes; fields keep the values set on them, per object (instance fields) or per class (static fields).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop
{
    public enum JniObjectReferenceType
    {
        Invalid = 0,
        Local = 1,
        Global = 2
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }

        public JniObjectReferenceType Type { get; }

        internal static JniObjectReference Local(object value) => new JniObjectReference(JniHandles.New(value), JniObjectReferenceType.Local);
    }

    public sealed class JniType
    {
        internal JniType(string name)
        {
            Name = name;
            // The name is not looked up: any name gives a handle naming a JavaClass record,
            // whereas Java.Interop's JniType finds the class in the VM and throws when no class of
            // that name exists.
            PeerReference = new JniObjectReference(JniHandles.New(new JavaClass(name)), JniObjectReferenceType.Global);
        }

        public string Name { get; }

        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniStaticFields StaticFields { get; }
    }

    public sealed unsafe class JniInstanceMethods
    {
        private readonly JniPeerMembers _members;

        internal JniInstanceMethods(JniPeerMembers members)
        {
            _members = members;
        }

        /// <summary>Makes the Java object for a new peer; the peer takes the handle with SetHandle.</summary>
        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        {
            // declaringType is ignored, so the new object is always of this member table's class;
            // Java.Interop uses the Java class bound to declaringType, which differs when a
            // managed subclass with its own Java class is being made.
            var reference = JniObjectReference.Local(new JavaInstance(_members.JniPeerTypeName));
            JniCalls.Record(_members.JniPeerTypeName, "<init>." + constructorSignature, JniHandles.Get(reference.Handle), parameters);
            return reference;
        }

        public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
        {
        }

        private void Call(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
            JniCalls.Record(_members.JniPeerTypeName, encodedMember, self, parameters);

        public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);

        public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(encodedMember, self, parameters);

        public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            Call(encodedMember, self, parameters);
            return default;
        }

        public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            Call(encodedMember, self, parameters);
            return default;
        }

        public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            Call(encodedMember, self, parameters);
            return false;
        }

        public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            Call(encodedMember, self, parameters);
            return false;
        }

        public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            Call(encodedMember, self, parameters);
            return 0;
        }

        public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            Call(encodedMember, self, parameters);
            return 0;
        }

        public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            Call(encodedMember, self, parameters);
            return 0;
        }

        public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            Call(encodedMember, self, parameters);
            return 0;
        }
    }

    public sealed unsafe class JniStaticMethods
    {
        private readonly JniPeerMembers _members;

        internal JniStaticMethods(JniPeerMembers members)
        {
            _members = members;
        }

        public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) =>
            JniCalls.Record(_members.JniPeerTypeName, encodedMember, null, parameters);

        public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
        {
            InvokeVoidMethod(encodedMember, parameters);
            return default;
        }

        public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters)
        {
            InvokeVoidMethod(encodedMember, parameters);
            return false;
        }

        public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters)
        {
            InvokeVoidMethod(encodedMember, parameters);
            return 0;
        }
    }

    /// <summary>Instance fields: the values set on each object, by "name.signature".</summary>
    public sealed class JniInstanceFields
    {
        /// <summary>
        /// Values are keyed by the peer object and "name.signature" alone, and this table is shared
        /// by every JniInstanceFields, so a field with the same name and signature declared in a
        /// Java class and in its subclass is one slot here, while Java keeps two.
        /// </summary>
        private static readonly ConditionalWeakTable<object, Dictionary<string, object>> s_fields = new ConditionalWeakTable<object, Dictionary<string, object>>();

        internal JniInstanceFields(JniPeerMembers members)
        {
        }

        private static object Get(string encodedMember, IJavaPeerable self)
        {
            var fields = s_fields.GetOrCreateValue(self);
            lock (fields)
            {
                return fields.TryGetValue(encodedMember, out var value) ? value : null;
            }
        }

        private static void Set(string encodedMember, IJavaPeerable self, object value)
        {
            var fields = s_fields.GetOrCreateValue(self);
            lock (fields)
            {
                fields[encodedMember] = value;
            }
        }

        public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => JniObjectReference.Local(Get(encodedMember, self));

        public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => Get(encodedMember, self) is true;

        public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => Set(encodedMember, self, JniHandles.Get(value.Handle));

        public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Set(encodedMember, self, value);
    }

    /// <summary>Static fields: the values set on the class, by "name.signature".</summary>
    public sealed class JniStaticFields
    {
        /// <summary>
        /// Each JniPeerMembers has its own table, starting empty: a Java constant reads 0, false or
        /// null until something sets it, where Java gives its declared value.
        /// </summary>
        private readonly Dictionary<string, object> _fields = new Dictionary<string, object>();

        internal JniStaticFields(JniPeerMembers members)
        {
        }

        private object Get(string encodedMember)
        {
            lock (_fields)
            {
                return _fields.TryGetValue(encodedMember, out var value) ? value : null;
            }
        }

        private void Set(string encodedMember, object value)
        {
            lock (_fields)
            {
                _fields[encodedMember] = value;
            }
        }

        public JniObjectReference GetObjectValue(string encodedMember) => JniObjectReference.Local(Get(encodedMember));

        public bool GetBooleanValue(string encodedMember) => Get(encodedMember) is true;

        public int GetInt32Value(string encodedMember) => Get(encodedMember) is int value ? value : 0;

        public void SetValue(string encodedMember, JniObjectReference value) => Set(encodedMember, JniHandles.Get(value.Handle));

        public void SetValue(string encodedMember, bool value) => Set(encodedMember, value);

        public void SetValue(string encodedMember, int value) => Set(encodedMember, value);
    }

    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }

        JniPeerMembers JniPeerMembers { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }

    /// <summary>Keeps one listener implementor per event: made and set on the first handler, unset on the last.</summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var current = implementor?.Target as TImplementor;
            if (current == null)
            {
                current = creator();
                implementor = new WeakReference(current, true);
                setListener(current);
            }
            add(current);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var current = implementor?.Target as TImplementor;
            if (current == null)
            {
                return;
            }
            remove(current);
            if (empty(current))
            {
                unsetListener(current);
                implementor = null;
                current.Dispose();
            }
        }
    }
}

namespace Android.Runtime
{
    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    /// <summary>Names the Java class, method or field a managed type or member binds to.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor
        | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Struct, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }

        internal static string NameOf(Type type) =>
            ((RegisterAttribute)GetCustomAttribute(type, typeof(RegisterAttribute), false))?.Name;
    }

    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }

    /// <summary>The runtime's hook for managed exceptions that reach the host uncaught (the main looper raises it).</summary>
    public static class AndroidEnvironment
    {
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        internal static void RaiseUnhandledException(Exception exception) =>
            UnhandledExceptionRaiser?.Invoke(null, new RaiseThrowableEventArgs(exception));
    }
}
