// Stand-in for Android.Views.LayoutInflater of Mono.Android: reads the app's layout XML (embedded in the app
// assembly as Resources/layout/NAME.xml), makes a stand-in view per tag, gives android:id="@+id/x" the constant
// Resource.Id.x of the app's Resource class, and wires android:onClick="M" to the activity method exported as M.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public class InflateException : Exception
    {
        public InflateException(string message) : base(message)
        {
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        private static readonly XNamespace s_android = "http://schemas.android.com/apk/res/android";
        private static readonly ConcurrentDictionary<string, Type> s_viewTypes = new ConcurrentDictionary<string, Type>();
        private readonly Context _context;

        private LayoutInflater(Context context)
        {
            _context = context;
        }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var element = AppResources.LoadLayout(resource);
            if (element.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                {
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                }
                AddChildren(root, element);
                return root;
            }

            var view = CreateView(element);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        private View CreateView(XElement element)
        {
            var type = ResolveViewType(element.Name.LocalName);
            var attributes = new XmlAttributeSet(element);
            View view;
            var withAttributes = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            if (withAttributes != null)
            {
                view = (View)withAttributes.Invoke(new object[] { _context, attributes });
            }
            else
            {
                var plain = type.GetConstructor(new[] { typeof(Context) })
                    ?? throw new InflateException("Binary XML: no constructor (Context) for " + type.FullName);
                view = (View)plain.Invoke(new object[] { _context });
            }

            // Views get MarginLayoutParams from their own size attributes, margins unread, even
            // the top view of an inflate without a root; Android makes them with the parent's
            // generateLayoutParams and gives that top view none.
            view.LayoutParameters = new ViewGroup.MarginLayoutParams(
                Size(Attr(element, "layout_width")), Size(Attr(element, "layout_height")));
            ApplyAttributes(view, element);

            if (view is ViewGroup group)
            {
                AddChildren(group, element);
            }
            return view;
        }

        private void AddChildren(ViewGroup parent, XElement element)
        {
            foreach (var child in element.Elements())
            {
                if (child.Name.LocalName == "include")
                {
                    var layout = (string)child.Attribute("layout");
                    Inflate(AppResources.GetId("Layout", layout.Substring(layout.IndexOf('/') + 1)), parent, true);
                    continue;
                }
                parent.AddView(CreateView(child));
            }
        }

        private void ApplyAttributes(View view, XElement element)
        {
            var id = Attr(element, "id");
            if (id != null)
            {
                // Only the part after '/' is looked up, in the app's Resource.Id, so
                // "@android:id/list" needs an app constant named list; Android uses the framework
                // id.
                view.Id = AppResources.GetId("Id", id.Substring(id.IndexOf('/') + 1));
            }

            var visibility = Attr(element, "visibility");
            if (visibility != null)
            {
                view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            }

            var enabled = Attr(element, "enabled");
            if (enabled != null)
            {
                view.Enabled = enabled == "true";
            }

            var description = Attr(element, "contentDescription");
            if (description != null)
            {
                view.ContentDescription = AppResources.ResolveString(description);
            }

            if (view is TextView textView)
            {
                var text = Attr(element, "text");
                if (text != null)
                {
                    textView.Text = AppResources.ResolveString(text);
                }
                var hint = Attr(element, "hint");
                if (hint != null)
                {
                    textView.Hint = AppResources.ResolveString(hint);
                }
                var inputType = Attr(element, "inputType");
                if (inputType != null)
                {
                    textView.InputType = inputType;
                }
            }

            var onClick = Attr(element, "onClick");
            if (onClick != null)
            {
                view.Clickable = true;
                view.Click += (sender, e) => InvokeOnClick(onClick, (View)sender);
            }
        }

        /// <summary>Calls the method of the view's context that is exported under the name (as Android does).</summary>
        private void InvokeOnClick(string name, View view)
        {
            var context = _context;
            // Android tries each context of the wrapper chain, starting with the view's own; this
            // walk checks only the first Activity, or the innermost context when none is one.
            while (context is ContextWrapper wrapper && !(context is Android.App.Activity))
            {
                context = wrapper.BaseContext;
            }
            var method = context.GetType()
                .GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(m => m.GetCustomAttribute<Java.Interop.ExportAttribute>() is Java.Interop.ExportAttribute export
                    && (export.Name ?? m.Name) == name && m.GetParameters().Length == 1);
            if (method == null)
            {
                throw new InvalidOperationException("Could not find method " + name + "(View) in the activity class " + context.GetType().Name + " for onClick handler");
            }
            method.Invoke(context, new object[] { view });
        }

        private static string Attr(XElement element, string name) => (string)element.Attribute(s_android + name);

        private static int Size(string value)
        {
            // A missing size means wrap_content, where Android throws. Only dp and dip scale:
            // "16dp" at density 2 gives 32, "12sp" gives 12, "@dimen/x" gives 0, and "0.3dp" at
            // density 1 gives 0 where Android gives 1.
            switch (value)
            {
                case null:
                case "wrap_content":
                    return ViewGroup.LayoutParams.WrapContent;
                case "match_parent":
                case "fill_parent":
                    return ViewGroup.LayoutParams.MatchParent;
            }
            var number = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray());
            var amount = float.Parse(number.Length == 0 ? "0" : number, CultureInfo.InvariantCulture);
            return value.EndsWith("dp") || value.EndsWith("dip") ? (int)(amount * Content.Res.Resources.System.DisplayMetrics.Density + .5f) : (int)amount;
        }

        /// <summary>A tag without dots names a framework view; a dotted tag names a class by its full name
        /// (compared without case, as the build lowercases namespaces of the app's own views).</summary>
        private static Type ResolveViewType(string tag) => s_viewTypes.GetOrAdd(tag, name =>
        {
            // Android reads a <view> tag's class attribute and handles <requestFocus/> by name;
            // here <view> matches Android.Views.View without case and <requestFocus/> throws, as
            // no such class exists.
            var candidates = name.Contains('.')
                ? new[] { name }
                : new[] { "Android.Widget." + name, "Android.Views." + name, "Android.Webkit." + name };
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                var found = types.FirstOrDefault(t => typeof(View).IsAssignableFrom(t)
                    && candidates.Any(c => string.Equals(c, t.FullName, StringComparison.OrdinalIgnoreCase)));
                if (found != null)
                {
                    return found;
                }
            }
            throw new InflateException("Binary XML: Error inflating class " + name);
        });

        private sealed class XmlAttributeSet : IAttributeSet
        {
            private readonly XElement _element;

            public XmlAttributeSet(XElement element)
            {
                _element = element;
            }

            public string GetAttributeValue(string namespaceUri, string name) =>
                (string)_element.Attributes().FirstOrDefault(a => a.Name.LocalName == name
                    && (namespaceUri == null || a.Name.NamespaceName == namespaceUri));
        }
    }

    /// <summary>
    /// The app's compiled resources: the generated Resource class (ids by name and back) and the resource files
    /// embedded in the app assembly (Resources/layout/*.xml, Resources/values/*.xml). Not a Mono.Android type.
    /// </summary>
    public static class AppResources
    {
        private static Assembly s_assembly;
        private static Type s_resourceClass;
        private static Dictionary<string, string> s_strings;
        private static Dictionary<string, string> s_colors;

        /// <summary>The app assembly; the device sets it when it installs the app.</summary>
        public static Assembly Assembly
        {
            get => s_assembly;
            set
            {
                s_assembly = value;
                s_resourceClass = value.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Id") != null);
                s_strings = null;
                s_colors = null;
            }
        }

        /// <summary>The constant Resource.{kind}.{name}.</summary>
        public static int GetId(string kind, string name)
        {
            var field = s_resourceClass.GetNestedType(kind)?.GetField(name, BindingFlags.Public | BindingFlags.Static)
                ?? throw new InflateException("No resource " + kind.ToLowerInvariant() + "/" + name + " in " + s_resourceClass.FullName);
            return (int)field.GetRawConstantValue();
        }

        /// <summary>The name of the constant of Resource.{kind} with this value, or null.</summary>
        public static string GetName(string kind, int id) =>
            s_resourceClass?.GetNestedType(kind)?.GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == id)?.Name;

        internal static XElement LoadLayout(int id)
        {
            var name = GetName("Layout", id) ?? throw new InflateException("Resource ID #0x" + id.ToString("x") + " is not a layout");
            using (var stream = s_assembly.GetManifestResourceStream("Resources/layout/" + name + ".xml")
                ?? throw new InflateException("Resource layout/" + name + ".xml is not in the app"))
            {
                return XDocument.Load(stream).Root;
            }
        }

        /// <summary>"@string/x" to the string's text; anything else as it is.</summary>
        public static string ResolveString(string value)
        {
            if (value == null || !value.StartsWith("@string/"))
            {
                return value;
            }
            s_strings ??= LoadValues("string");
            return s_strings.TryGetValue(value.Substring(8), out var text) ? text : throw new InflateException("No string resource " + value);
        }

        /// <summary>The ARGB value of the colour Resource.Color constant names.</summary>
        public static int GetColor(int id)
        {
            s_colors ??= LoadValues("color");
            var name = GetName("Color", id);
            if (name == null || !s_colors.TryGetValue(name, out var text))
            {
                throw new InflateException("Resource ID #0x" + id.ToString("x") + " is not a colour");
            }
            // Three or four digits are not expanded: "#F00" gives 0x00000F00 here, where the
            // resource build gives 0xFFFF0000.
            var hex = text.TrimStart('#');
            var argb = uint.Parse(hex.Length == 6 ? "FF" + hex : hex, NumberStyles.HexNumber);
            return unchecked((int)argb);
        }

        private static Dictionary<string, string> LoadValues(string tag)
        {
            var values = new Dictionary<string, string>();
            foreach (var resource in s_assembly.GetManifestResourceNames().Where(n => n.StartsWith("Resources/values/")))
            {
                using (var stream = s_assembly.GetManifestResourceStream(resource))
                {
                    foreach (var element in XDocument.Load(stream).Root.Elements(tag))
                    {
                        // The raw text is kept, backslash escapes included, and a name in two
                        // files keeps the last one read; the Android build unescapes strings and
                        // rejects duplicates.
                        values[(string)element.Attribute("name")] = element.Value;
                    }
                }
            }
            return values;
        }
    }
}
