// Stand-in for the collection and stream adapters of Mono.Android (JavaList, JavaDictionary, JavaSet,
// InputStreamInvoker, InputStreamAdapter, OutputStreamAdapter): a handle names the .NET collection or stream
// itself, and reading one back gives its items in the type the binding asks for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Android.Runtime
{
    public class JavaList
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollection.Read<IList>(handle, transfer);
    }

    public class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var items = JavaCollection.Read<IEnumerable>(handle, transfer);
            return items as IList<T> ?? items?.Cast<T>().ToList();
        }

        public static IntPtr ToLocalJniHandle(IList<T> items) => JniHandles.New(items);
    }

    public class JavaSet<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var items = JavaCollection.Read<IEnumerable>(handle, transfer);
            return items as ICollection<T> ?? items?.Cast<T>().ToHashSet();
        }

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => JniHandles.New(items);
    }

    public class JavaDictionary
    {
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollection.Read<IDictionary>(handle, transfer);

        public static IntPtr ToLocalJniHandle(IDictionary items) => JniHandles.New(items);
    }

    public class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var items = JavaCollection.Read<object>(handle, transfer);
            if (items is IDictionary<K, V> typed || items == null)
            {
                return (IDictionary<K, V>)items;
            }
            var result = new Dictionary<K, V>();
            foreach (DictionaryEntry entry in (IDictionary)items)
            {
                result[(K)entry.Key] = (V)entry.Value;
            }
            return result;
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> items) => JniHandles.New(items);
    }

    internal static class JavaCollection
    {
        public static T Read<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            var value = JniHandles.Get(handle) as T;
            JniHandles.Release(handle, transfer);
            return value;
        }
    }

    public static class InputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollection.Read<Stream>(handle, transfer);
    }

    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream stream) => JniHandles.New(stream);
    }

    public static class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream stream) => JniHandles.New(stream);
    }
}
