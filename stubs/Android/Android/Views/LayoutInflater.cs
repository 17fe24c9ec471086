// Stand-in for Mono.Android's android.view.LayoutInflater: builds a tree of stand-in views from the
// app's Resources/layout XML. An element names its view class by short name (android.widget or
// android.view), by Java class name (mapped through the classes' [Register] names) or by managed
// full name (namespace case-insensitive); <include> and <merge> work as on Android.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public class LayoutInflater : Java.Lang.Object
    {
        private static readonly object _typesLock = new object();
        private static Dictionary<string, Type> _javaNames;
        private static List<Type> _viewTypes;
        private static readonly HashSet<Assembly> _scanned = new HashSet<Assembly>();
        private static int _scannedAssemblies = -1;

        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }
        /// <summary>
        /// Here a factory can be set again and again. Android throws IllegalStateException once a
        /// factory has been set.
        /// </summary>
        public IFactory Factory { get; set; }
        public IFactory2 Factory2 { get; set; }

        public static LayoutInflater From(Context context) => (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);

        internal static LayoutInflater Create(Context context) => new LayoutInflater(context);

        public virtual LayoutInflater CloneInContext(Context newContext) => new LayoutInflater(newContext) { Factory = Factory, Factory2 = Factory2 };

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        // The new view tree; with root and attachToRoot it is added to root and root is returned.
        public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            string name = ResourceTable.NameOf(resource, "layout");
            XElement element = ResourceTable.LoadXml("layout", name)
                ?? throw new Resources.NotFoundException($"Resource ID #0x{resource:x}: no file Resources/layout/{name}.xml");
            return Inflate(element, root, attachToRoot);
        }

        private View Inflate(XElement element, ViewGroup root, bool attachToRoot)
        {
            if (element.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                {
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                }
                InflateChildren(element, root);
                return root;
            }
            var attrs = new XmlAttributeSet(element);
            View view = CreateViewFromTag(root, element.Name.LocalName, attrs);
            ViewGroup.LayoutParams layoutParams = null;
            if (root != null)
            {
                layoutParams = root.GenerateLayoutParams(attrs);
                if (!attachToRoot)
                {
                    view.LayoutParameters = layoutParams;
                }
            }
            InflateChildren(element, view);
            view.FinishInflate();
            if (root != null && attachToRoot)
            {
                root.AddView(view, layoutParams);
                return root;
            }
            return view;
        }

        private void InflateChildren(XElement element, View parent)
        {
            foreach (XElement child in element.Elements())
            {
                string name = child.Name.LocalName;
                var attrs = new XmlAttributeSet(child);
                if (name == "requestFocus")
                {
                    parent.RequestFocus();
                    continue;
                }
                if (name == "tag")
                {
                    // Here a <tag> child is skipped. Android sets a keyed tag on the parent view
                    // from its id and value.
                    continue;
                }
                var group = parent as ViewGroup
                    ?? throw new InflateException($"{attrs.PositionDescription}: {parent.GetType().Name} cannot hold child views ({name})");
                if (name == "include")
                {
                    Include(attrs, group);
                    continue;
                }
                if (name == "merge")
                {
                    throw new InflateException("<merge /> must be the root element");
                }
                View view = CreateViewFromTag(parent, name, attrs);
                ViewGroup.LayoutParams layoutParams = group.GenerateLayoutParams(attrs);
                InflateChildren(child, view);
                view.FinishInflate();
                group.AddView(view, layoutParams);
            }
        }

        private void Include(XmlAttributeSet include, ViewGroup parent)
        {
            string layout = include.GetAttributeValue("", "layout");
            int id = ResourceTable.ReferenceId(layout);
            XElement element = id == 0 ? null : ResourceTable.LoadXml("layout", ResourceTable.NameOf(id, "layout"));
            if (element == null)
            {
                throw new InflateException($"{include.PositionDescription}: You must specify a valid layout reference. The layout ID {layout} is not valid.");
            }
            if (element.Name.LocalName == "merge")
            {
                InflateChildren(element, parent);
                return;
            }
            var attrs = new XmlAttributeSet(element);
            View view = CreateViewFromTag(parent, element.Name.LocalName, attrs);
            bool sized = include.AndroidRaw("layout_width") != null && include.AndroidRaw("layout_height") != null;
            ViewGroup.LayoutParams layoutParams = parent.GenerateLayoutParams(sized ? include : attrs);
            InflateChildren(element, view);
            view.FinishInflate();
            int includeId = ResourceTable.ReferenceId(include.AndroidRaw("id"));
            if (includeId != 0)
            {
                view.Id = includeId;
            }
            switch (include.Android("visibility"))
            {
                case "visible": view.Visibility = ViewStates.Visible; break;
                case "invisible": view.Visibility = ViewStates.Invisible; break;
                case "gone": view.Visibility = ViewStates.Gone; break;
            }
            parent.AddView(view, layoutParams);
        }

        private View CreateViewFromTag(View parent, string name, IAttributeSet attrs)
        {
            if (name == "view")
            {
                name = attrs.ClassAttribute;
            }
            View view = Factory2?.OnCreateView(parent, name, Context, attrs) ?? Factory?.OnCreateView(name, Context, attrs);
            return view ?? (name.Contains('.') ? CreateView(name, null, attrs) : OnCreateView(parent, name, attrs));
        }

        protected virtual View OnCreateView(View parent, string name, IAttributeSet attrs) => CreateView(name, null, attrs);

        // Creates the view class named (prefix + name) with the (Context, IAttributeSet) constructor,
        // else (Context), else the JNI handle constructor (then given the context).
        public View CreateView(string name, string prefix, IAttributeSet attrs)
        {
            string fullName = prefix + name;
            Type type = FindViewType(fullName)
                ?? throw new InflateException($"{attrs?.PositionDescription}: Error inflating class {fullName}: no stand-in view class has that name");
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            try
            {
                View view;
                if (type.GetConstructor(flags, null, new[] { typeof(Context), typeof(IAttributeSet) }, null) is ConstructorInfo withAttrs)
                {
                    view = (View)withAttrs.Invoke(new object[] { Context, attrs });
                }
                else if (type.GetConstructor(flags, null, new[] { typeof(Context) }, null) is ConstructorInfo withContext)
                {
                    view = (View)withContext.Invoke(new object[] { Context });
                }
                else
                {
                    var withHandle = type.GetConstructor(flags, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                        ?? throw new InflateException($"{attrs?.PositionDescription}: Error inflating class {fullName}: it has no view constructor");
                    view = (View)withHandle.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer });
                }
                view.Context ??= Context;
                int id = ResourceTable.ReferenceId(attrs?.AndroidRaw("id"));
                if (id != 0)
                {
                    view.Id = id;
                }
                return view;
            }
            catch (TargetInvocationException e)
            {
                throw new InflateException($"{attrs?.PositionDescription}: Error inflating class {fullName}", e.InnerException);
            }
        }

        private static Type FindViewType(string name)
        {
            lock (_typesLock)
            {
                ScanViewTypes();
                if (!name.Contains('.'))
                {
                    // Here short names are tried in android.widget, android.view and
                    // android.webkit, in that order. Android's phone inflater tries
                    // android.widget, android.webkit and android.app first, and android.view last.
                    foreach (string package in new[] { "android.widget.", "android.view.", "android.webkit." })
                    {
                        if (_javaNames.TryGetValue(package + name, out Type shortType))
                        {
                            return shortType;
                        }
                    }
                    return null;
                }
                if (_javaNames.TryGetValue(name, out Type type))
                {
                    return type;
                }
                return _viewTypes.FirstOrDefault(t => t.FullName == name)
                    ?? _viewTypes.FirstOrDefault(t => string.Equals(t.Namespace, name.Substring(0, name.LastIndexOf('.')), StringComparison.OrdinalIgnoreCase)
                        && t.Name == name.Substring(name.LastIndexOf('.') + 1))
                    ?? _viewTypes.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase));
            }
        }

        // The view classes of the loaded assemblies that build on this one (each assembly looked at once).
        private static void ScanViewTypes()
        {
            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            if (assemblies.Length == _scannedAssemblies)
            {
                return;
            }
            _scannedAssemblies = assemblies.Length;
            _javaNames ??= new Dictionary<string, Type>();
            _viewTypes ??= new List<Type>();
            string self = typeof(View).Assembly.GetName().Name;
            foreach (Assembly assembly in assemblies.Where(a => !a.IsDynamic && _scanned.Add(a)))
            {
                if (assembly != typeof(View).Assembly && assembly.GetReferencedAssemblies().All(r => r.Name != self))
                {
                    continue;
                }
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (Type type in types.Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters))
                {
                    _viewTypes.Add(type);
                    var register = (RegisterAttribute)Attribute.GetCustomAttribute(type, typeof(RegisterAttribute), false);
                    if (register != null && register.Name.Contains('/'))
                    {
                        _javaNames.TryAdd(register.Name.Replace('/', '.').Replace('$', '.'), type);
                    }
                }
            }
        }

        [Register("android/view/LayoutInflater$Factory", "", "")]
        public interface IFactory : IJavaObject
        {
            View OnCreateView(string name, Context context, IAttributeSet attrs);
        }

        [Register("android/view/LayoutInflater$Factory2", "", "")]
        public interface IFactory2 : IFactory
        {
            View OnCreateView(View parent, string name, Context context, IAttributeSet attrs);
        }
    }

    [Register("android/view/InflateException", DoNotGenerateAcw = true)]
    public class InflateException : Java.Lang.RuntimeException
    {
        public InflateException(string message) : base(message)
        {
        }

        /// <summary>
        /// Here the cause's message is added to the end of the message. Android's InflateException
        /// keeps the message as given and only links the cause.
        /// </summary>
        public InflateException(string message, System.Exception cause) : base(message + (cause == null ? "" : ": " + cause.Message), cause)
        {
        }
    }
}
