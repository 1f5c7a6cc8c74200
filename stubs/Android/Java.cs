// Stand-in for the Java.* namespaces of Mono.Android (Java.Lang, Java.Interop, Java.IO, Java.Text, Java.Util):
// the members DallaNix.Droid calls, as plain .NET objects.
using System;

namespace Java.Lang
{
    /// <summary>The root of every Java-side object; holds a .NET value when an array or int[] is wrapped.</summary>
    public partial class Object : IDisposable
    {
        private object _value;

        public Object()
        {
        }

        public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public virtual void Dispose()
        {
        }

        public override string ToString() => _value is Array array ? "[" + Items(array) + "]" : base.ToString();

        private static string Items(System.Collections.IEnumerable items)
        {
            var list = new System.Collections.Generic.List<string>();
            foreach (var item in items) list.Add(item?.ToString());
            return string.Join(", ", list);
        }

        public object Value => _value;

        public static implicit operator Object(Object[] array) => array == null ? null : new Object { _value = array };

        public static implicit operator Object(int[] array) => array == null ? null : new Object { _value = array };

        public static explicit operator int[](Object value) => (int[])value?._value;
    }

    public class String : Object, ICharSequence
    {
        private readonly string _text;

        public String(string text)
        {
            _text = text;
        }

        public int Length() => _text.Length;

        public override string ToString() => _text;
    }

    public interface ICharSequence
    {
        int Length();

        string ToString();
    }

    public class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }
    }
}

namespace Java.Interop
{
    /// <summary>Marks a method that a layout's android:onClick names.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ExportAttribute : Attribute
    {
        public ExportAttribute()
        {
        }

        public ExportAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path)
        {
            AbsolutePath = System.IO.Path.GetFullPath(path);
        }

        public string AbsolutePath { get; }

        public static File CreateTempFile(string prefix, string suffix, File directory)
        {
            System.IO.Directory.CreateDirectory(directory.AbsolutePath);
            var path = System.IO.Path.Combine(directory.AbsolutePath, prefix + Guid.NewGuid().ToString("N") + (suffix ?? ".tmp"));
            System.IO.File.WriteAllBytes(path, new byte[0]);
            return new File(path);
        }
    }

    public class IOException : Java.Lang.Exception
    {
        public IOException(string message) : base(message)
        {
        }
    }
}

namespace Java.Text
{
    /// <summary>Formats a date with a Java pattern; the pattern letters the app uses mean the same in .NET.</summary>
    public class SimpleDateFormat : Java.Lang.Object
    {
        private readonly string _pattern;

        public SimpleDateFormat(string pattern)
        {
            _pattern = pattern;
        }

        public string Format(Java.Util.Date date) => date.Value.ToString(_pattern, System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
        public Date()
        {
            Value = DateTime.Now;
        }

        public new DateTime Value { get; }
    }
}
