// Stand-in for Mono.Android's android.content.res Resources, TypedArray and AssetManager: resource
// values come from the app's resource table, assets from the Assets folder beside the build output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object
    {
        internal static Resources Shared { get; } = new Resources();

        private Resources()
        {
        }

        public DisplayMetrics DisplayMetrics { get; } = DisplayMetrics.Screen;

        // "name" with defType, "type/name", "@type/name" or "package:type/name"; 0 when there is none.
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            if (string.IsNullOrEmpty(name))
            {
                return 0;
            }
            string reference = name.StartsWith("@", StringComparison.Ordinal) ? name : "@" + (name.Contains('/') ? name : defType + "/" + name);
            return ResourceTable.TryParseReference(reference, out _, out string type, out string entry) ? ResourceTable.GetId(type, entry) : 0;
        }

        public int GetColor(int id) => GetColor(id, null);

        public int GetColor(int id, Theme theme)
        {
            string name = ResourceTable.NameOf(id, "color");
            // The theme is ignored here, while Android uses it to resolve theme attributes that
            // the color refers to.
            return ResourceTable.ParseColor("@color/" + name) ?? throw new NotFoundException($"Color resource ID #0x{id:x} ({name})");
        }

        public Drawable GetDrawable(int id) => GetDrawable(id, null);

        public Drawable GetDrawable(int id, Theme theme)
        {
            ResourceTable.TryGetName(id, out string type, out string name);
            if (type == "color")
            {
                return new ColorDrawable(new Graphics.Color(GetColor(id)));
            }
            if (type != "drawable" && type != "mipmap")
            {
                throw new NotFoundException($"Drawable resource ID #0x{id:x}");
            }
            return new ResourceDrawable(type, name);
        }

        [Register("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
        public sealed class Theme : Java.Lang.Object
        {
            internal Theme()
            {
            }
        }

        [Register("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }

    // The values of a styleable's attributes on one element: index i is the attribute that the
    // Styleable field <Styleable>_<attr> == i names (android_x names android:x).
    [Register("android/content/res/TypedArray", DoNotGenerateAcw = true)]
    public class TypedArray : Java.Lang.Object
    {
        private readonly IAttributeSet _attrs;
        private readonly Dictionary<int, string> _names;

        internal TypedArray(IAttributeSet attrs, int[] styleable)
        {
            _attrs = attrs;
            _names = ResourceTable.StyleableAttributes(styleable);
        }

        public string GetString(int index) => ResourceTable.Resolve(Raw(index));

        public int GetInt(int index, int defValue) => ResourceTable.ParseInt(AttributeName(index), Raw(index), defValue);

        public int GetInteger(int index, int defValue) => GetInt(index, defValue);

        public bool GetBoolean(int index, bool defValue) => ResourceTable.ParseBool(Raw(index), defValue);

        public float GetFloat(int index, float defValue) => ResourceTable.ParseFloat(Raw(index), defValue);

        public int GetResourceId(int index, int defValue)
        {
            int id = ResourceTable.ReferenceId(Raw(index));
            return id != 0 ? id : defValue;
        }

        /// <summary>
        /// Does nothing here, so a second call does not throw as Android's does.
        /// </summary>
        public void Recycle()
        {
        }

        private string AttributeName(int index)
        {
            return _names.TryGetValue(index, out string name) ? (name.StartsWith("android_", StringComparison.Ordinal) ? name.Substring(8) : name) : null;
        }

        private string Raw(int index)
        {
            if (!(_attrs is XmlAttributeSet attrs) || !_names.TryGetValue(index, out string name))
            {
                return null;
            }
            return name.StartsWith("android_", StringComparison.Ordinal)
                ? attrs.Get(name.Substring(8), true) ?? attrs.Get(name, false)
                : attrs.Get(name, false);
        }
    }

    // The app's assets: the files of the Assets folder copied beside the build output.
    [Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
    public sealed class AssetManager : Java.Lang.Object
    {
        internal static AssetManager Shared { get; } = new AssetManager();

        private static string Folder => Path.Combine(AppContext.BaseDirectory, "Assets");

        private AssetManager()
        {
        }

        public string[] List(string path)
        {
            string directory = Path.Combine(Folder, path ?? string.Empty);
            if (!Directory.Exists(directory))
            {
                return new string[0];
            }
            return Directory.GetFileSystemEntries(directory).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        public Stream Open(string fileName)
        {
            string path = Path.Combine(Folder, fileName);
            if (!File.Exists(path))
            {
                throw new Java.IO.FileNotFoundException(fileName);
            }
            return File.OpenRead(path);
        }
    }
}
