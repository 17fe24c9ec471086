// Stand-in for Mono.Android's android.graphics.drawable types: drawables keep their bounds, tint and
// size; drawing draws nowhere.
using System;
using System.IO;
using System.Xml.Linq;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public abstract class Drawable : Java.Lang.Object
    {
        public Rect Bounds { get; } = new Rect();
        public int? Tint { get; private set; }
        public virtual int IntrinsicHeight => -1;

        public void SetBounds(int left, int top, int right, int bottom) => Bounds.Set(left, top, right, bottom);

        public virtual void Draw(Canvas canvas)
        {
        }

        public virtual void SetTint(int tintColor) => Tint = tintColor;
    }

    [Register("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
    public class ColorDrawable : Drawable
    {
        public ColorDrawable()
        {
        }

        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    [Register("android/graphics/drawable/InsetDrawable", DoNotGenerateAcw = true)]
    public class InsetDrawable : Drawable
    {
        public InsetDrawable(Drawable drawable, int insetLeft, int insetTop, int insetRight, int insetBottom)
        {
            Drawable = drawable;
            InsetLeft = insetLeft;
            InsetTop = insetTop;
            InsetRight = insetRight;
            InsetBottom = insetBottom;
        }

        public Drawable Drawable { get; }
        public int InsetLeft { get; }
        public int InsetTop { get; }
        public int InsetRight { get; }
        public int InsetBottom { get; }

        public override int IntrinsicHeight => Drawable.IntrinsicHeight < 0 ? -1 : Drawable.IntrinsicHeight + InsetTop + InsetBottom;
    }

    // A drawable or mipmap of the app's resources. Its size is the vector's or shape's declared size,
    // or a PNG's pixel size; -1 when the file has none or is not among the app's resources.
    internal sealed class ResourceDrawable : Drawable
    {
        private readonly Lazy<(int Width, int Height)> _size;

        public ResourceDrawable(string type, string name)
        {
            Name = name;
            _size = new Lazy<(int, int)>(() => ReadSize(type, name));
        }

        public string Name { get; }
        public override int IntrinsicHeight => _size.Value.Height;

        public override string ToString() => "@drawable/" + Name;

        private static (int, int) ReadSize(string type, string name)
        {
            string path = ResourceTable.FindFile(type, name, ".xml", ".png");
            if (path == null)
            {
                return (-1, -1);
            }
            if (path.EndsWith(".png", StringComparison.OrdinalIgnoreCase))
            {
                byte[] header = new byte[24];
                using (FileStream stream = File.OpenRead(path))
                {
                    if (stream.Read(header, 0, 24) < 24)
                    {
                        return (-1, -1);
                    }
                }
                return (header[16] << 24 | header[17] << 16 | header[18] << 8 | header[19], header[20] << 24 | header[21] << 16 | header[22] << 8 | header[23]);
            }
            XElement root = ResourceTable.LoadXml(Path.GetFileName(Path.GetDirectoryName(path)), name);
            XElement sized = root.Attribute(XName.Get("height", XmlAttributeSet.AndroidNamespace)) != null ? root : root.Element("size");
            float? width = ResourceTable.ParseDimension((string)sized?.Attribute(XName.Get("width", XmlAttributeSet.AndroidNamespace)));
            float? height = ResourceTable.ParseDimension((string)sized?.Attribute(XName.Get("height", XmlAttributeSet.AndroidNamespace)));
            return ((int)(width ?? -1), (int)(height ?? -1));
        }
    }
}
