// Stand-in for Mono.Android's android.util types: the log (printed to standard error only when the
// ANDROID_LOG environment variable is set), attribute sets, display metrics and dimension units.
using System;
using Android.Runtime;

namespace Android.Util
{
    public static class Log
    {
        private static readonly bool _enabled = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ANDROID_LOG"))
            && Environment.GetEnvironmentVariable("ANDROID_LOG") != "0";

        public static int Debug(string tag, string msg) => Print("D", tag, msg);

        private static int Print(string level, string tag, string msg)
        {
            if (!_enabled)
            {
                return 0;
            }
            string line = $"{level}/{tag}: {msg}";
            Console.Error.WriteLine(line);
            return line.Length;
        }
    }

    // An element's XML attributes. Names are as written in the layout ("android:layout_width",
    // "app:menu"); a namespace argument may be the namespace URI or its prefix, null for any.
    [Register("android/util/AttributeSet", "", "")]
    public interface IAttributeSet : IJavaObject
    {
        int AttributeCount { get; }
        string ClassAttribute { get; }
        string PositionDescription { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
    }

    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public class DisplayMetrics : Java.Lang.Object
    {
        // The stand-in phone: a 1080 x 1920 pixel screen at 3x density (360 x 640 dp).
        internal static DisplayMetrics Screen => new DisplayMetrics
        {
            WidthPixels = 1080,
            HeightPixels = 1920,
            Density = 3f,
            ScaledDensity = 3f,
            Xdpi = 480f,
            Ydpi = 480f
        };

        public int WidthPixels { get; set; }
        public int HeightPixels { get; set; }
        public float Density { get; set; }
        public float ScaledDensity { get; set; }
        public float Xdpi { get; set; }
        public float Ydpi { get; set; }

        public void SetTo(DisplayMetrics other)
        {
            WidthPixels = other.WidthPixels;
            HeightPixels = other.HeightPixels;
            Density = other.Density;
            ScaledDensity = other.ScaledDensity;
            Xdpi = other.Xdpi;
            Ydpi = other.Ydpi;
        }
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5
    }

    public static class TypedValue
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit)
            {
                case ComplexUnitType.Dip: return value * metrics.Density;
                case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
                case ComplexUnitType.Pt: return value * metrics.Xdpi / 72f;
                case ComplexUnitType.In: return value * metrics.Xdpi;
                case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
                default: return value;
            }
        }
    }

    [Register("android/util/SuperNotCalledException", DoNotGenerateAcw = true)]
    public class SuperNotCalledException : Java.Lang.RuntimeException
    {
        public SuperNotCalledException(string message) : base(message)
        {
        }
    }
}
