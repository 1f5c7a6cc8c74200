// Stand-in for the JNI layer of Mono.Android and Java.Interop that the binding libraries (IOBranch, ComObvirenLibrary, ComAlsaro, ComSiftApiRepresentations) call.
// There is no Java VM here: a handle names a .NET value in one table (a string, an array, a collection, a stream or
// a managed peer), and every Java method or constructor the bindings invoke is recorded in JniCalls.Recorded
// (the Java class, the "name.signature" key, the target and the arguments as .NET values) and answers null, 0 or
// false, as no Java code runs behind it. Java fields keep what is set on them (JniPeerMembers.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop
{
    /// <summary>One call from a binding into the Java side.</summary>
    public sealed record JniCall(string JavaType, string Member, object Target, object[] Arguments);

    /// <summary>The calls the bindings made into the Java side, oldest first.</summary>
    public static class JniCalls
    {
        public static List<JniCall> Recorded { get; } = new List<JniCall>();

        internal static unsafe void Record(string javaType, string member, object target, JniArgumentValue* args)
        {
            var kinds = Signature.Parameters(member);
            var values = new JniArgumentValue[kinds.Count];
            for (int i = 0; args != null && i < values.Length; i++)
            {
                values[i] = args[i];
            }
            Add(javaType, member, target, Signature.Read(kinds, values));
        }

        internal static unsafe void Record(string javaType, string member, object target, JValue* args) =>
            Record(javaType, member, target, (JniArgumentValue*)args);

        private static void Add(string javaType, string member, object target, object[] arguments)
        {
            lock (Recorded)
            {
                Recorded.Add(new JniCall(javaType, member, target, arguments));
            }
        }
    }

    /// <summary>Reads the arguments of a call by the parameter types of its JNI signature.</summary>
    internal static class Signature
    {
        /// <summary>The kind letter of each parameter ('L' for objects, '[' for arrays).</summary>
        public static List<char> Parameters(string member)
        {
            var kinds = new List<char>();
            int start = member.IndexOf('('), end = member.IndexOf(')');
            for (int p = start + 1; start >= 0 && p < end; p++)
            {
                kinds.Add(member[p]);
                while (member[p] == '[')
                {
                    p++;
                }
                if (member[p] == 'L')
                {
                    p = member.IndexOf(';', p);
                }
            }
            return kinds;
        }

        public static object[] Read(List<char> kinds, JniArgumentValue[] values)
        {
            var result = new object[kinds.Count];
            for (int i = 0; i < result.Length; i++)
            {
                var value = values[i];
                result[i] = kinds[i] switch
                {
                    'L' or '[' => JniHandles.Get(value.l),
                    'Z' => value.z != 0,
                    'J' => value.j,
                    'F' => value.f,
                    'D' => value.d,
                    _ => (object)value.i
                };
            }
            return result;
        }
    }

    /// <summary>A JNI argument: one value of the kind its signature names.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] internal byte z;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal double d;
        [FieldOffset(0)] internal IntPtr l;

        public JniArgumentValue(bool value) : this() => z = value ? (byte)1 : (byte)0;

        public JniArgumentValue(int value) : this() => i = value;

        public JniArgumentValue(long value) : this() => j = value;

        public JniArgumentValue(double value) : this() => d = value;

        public JniArgumentValue(IntPtr value) : this() => l = value;
    }
}

namespace Android.Runtime
{
    /// <summary>The handle table: what each handle names, in place of the Java VM's references.</summary>
    internal static class JniHandles
    {
        private static readonly Dictionary<IntPtr, object> s_values = new Dictionary<IntPtr, object>();
        private static long s_next = 0x1000;

        public static IntPtr New(object value)
        {
            if (value == null)
            {
                return IntPtr.Zero;
            }
            lock (s_values)
            {
                var handle = (IntPtr)(s_next += 8);
                s_values[handle] = value;
                return handle;
            }
        }

        public static void Set(IntPtr handle, object value)
        {
            lock (s_values)
            {
                s_values[handle] = value;
            }
        }

        public static object Get(IntPtr handle)
        {
            lock (s_values)
            {
                return handle != IntPtr.Zero && s_values.TryGetValue(handle, out var value) ? value : null;
            }
        }

        /// <summary>Deletes a reference; a peer's own handle stays while the peer lives.</summary>
        public static void Delete(IntPtr handle)
        {
            lock (s_values)
            {
                if (s_values.TryGetValue(handle, out var value) && !(value is IJavaObject peer && peer.Handle == handle))
                {
                    s_values.Remove(handle);
                }
            }
        }

        /// <summary>Releases a local reference that a caller handed over with TransferLocalRef.</summary>
        public static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer == JniHandleOwnership.TransferLocalRef)
            {
                Delete(handle);
            }
        }
    }

    /// <summary>A Java class, as its handle names it.</summary>
    internal sealed record JavaClass(string Name);

    /// <summary>A method id from GetMethodID.</summary>
    internal sealed record JavaMethod(string ClassName, string Name, string Signature);

    /// <summary>A Java object made by a constructor call before its managed peer takes its handle.</summary>
    internal sealed record JavaInstance(string ClassName);

    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] internal Java.Interop.JniArgumentValue Value;

        public JValue(bool value) => Value = new Java.Interop.JniArgumentValue(value);

        public JValue(int value) => Value = new Java.Interop.JniArgumentValue(value);

        public JValue(IntPtr value) => Value = new Java.Interop.JniArgumentValue(value);

        public JValue(IJavaObject value) => Value = new Java.Interop.JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
    }

    public static class JNINativeWrapper
    {
        /// <summary>Callbacks from Java run as they are: nothing wraps them for a native frame here.</summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => JniHandles.New(text);

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            var value = JniHandles.Get(handle);
            JniHandles.Release(handle, transfer);
            return value?.ToString();
        }

        public static void DeleteLocalRef(IntPtr handle) => JniHandles.Delete(handle);

        public static IntPtr NewGlobalRef(IntPtr handle) => JniHandles.New(JniHandles.Get(handle));

        public static void DeleteGlobalRef(IntPtr handle) => JniHandles.Delete(handle);

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : JniHandles.New(value);

        public static IntPtr NewArray(string[] array) => JniHandles.New(array?.Clone());

        public static IntPtr NewArray(byte[] array) => JniHandles.New(array?.Clone());

        public static IntPtr NewArray<T>(T[] array) => JniHandles.New(array?.Clone());

        public static void CopyArray(IntPtr source, string[] destination) => CopyArray<string>(source, destination);

        public static void CopyArray(string[] source, IntPtr destination) => CopyArray<string>(source, destination);

        public static void CopyArray(IntPtr source, byte[] destination) => CopyArray<byte>(source, destination);

        public static void CopyArray<T>(IntPtr source, T[] destination)
        {
            if (JniHandles.Get(source) is Array array && destination != null)
            {
                Array.Copy(array, destination, Math.Min(array.Length, destination.Length));
            }
        }

        public static void CopyArray<T>(T[] source, IntPtr destination)
        {
            if (JniHandles.Get(destination) is Array array && source != null)
            {
                Array.Copy(source, array, Math.Min(array.Length, source.Length));
            }
        }

        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            var array = JniHandles.Get(handle) as Array;
            JniHandles.Release(handle, transfer);
            if (array == null)
            {
                return null;
            }
            var result = Array.CreateInstance(elementType, array.Length);
            Array.Copy(array, result, array.Length);
            return result;
        }

        public static IntPtr GetObjectClass(IntPtr handle) => JniHandles.New(new JavaClass(ClassName(JniHandles.Get(handle))));

        public static string GetClassNameFromInstance(IntPtr handle) => ClassName(JniHandles.Get(handle))?.Replace('/', '.');

        /// <summary>True when the object's managed type, or one of its interfaces, is registered as the class.</summary>
        public static bool IsInstanceOf(IntPtr handle, IntPtr classHandle)
        {
            var value = JniHandles.Get(handle);
            var name = (JniHandles.Get(classHandle) as JavaClass)?.Name;
            if (value == null || name == null)
            {
                return false;
            }
            if (value is JavaInstance instance)
            {
                return instance.ClassName == name;
            }
            var type = value.GetType();
            foreach (var candidate in type.GetInterfaces())
            {
                if (RegisterAttribute.NameOf(candidate) == name)
                {
                    return true;
                }
            }
            for (; type != null; type = type.BaseType)
            {
                if (RegisterAttribute.NameOf(type) == name)
                {
                    return true;
                }
            }
            return name == "java/lang/Object";
        }

        public static IntPtr GetMethodID(IntPtr classHandle, string name, string signature) =>
            JniHandles.New(new JavaMethod((JniHandles.Get(classHandle) as JavaClass)?.Name, name, signature));

        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr methodId) => CallVoidMethod(handle, methodId, null);

        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr methodId, JValue* args)
        {
            var method = (JavaMethod)JniHandles.Get(methodId);
            JniCalls.Record(method.ClassName, method.Name + "." + method.Signature, JniHandles.Get(handle), args);
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr handle, IntPtr methodId)
        {
            CallVoidMethod(handle, methodId, null);
            return IntPtr.Zero;
        }

        public static IntPtr StartCreateInstance(string className, string signature, params JValue[] args)
        {
            var handle = JniHandles.New(new JavaInstance(className));
            FinishCreateInstance(handle, signature, args);
            return handle;
        }

        public static unsafe void FinishCreateInstance(IntPtr handle, string signature, params JValue[] args)
        {
            fixed (JValue* values = args)
            {
                var target = JniHandles.Get(handle);
                JniCalls.Record(ClassName(target), "<init>." + signature, target, values);
            }
        }

        internal static string ClassName(object value) => value switch
        {
            null => null,
            JavaInstance instance => instance.ClassName,
            string => "java/lang/String",
            _ => RegisterAttribute.NameOf(value.GetType()) ?? "java/lang/Object"
        };
    }
}
