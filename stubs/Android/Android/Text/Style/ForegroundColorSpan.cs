// Stand-in for Mono.Android's android.text.style.ForegroundColorSpan.
using Android.Graphics;
using Android.Runtime;

namespace Android.Text.Style
{
    [Register("android/text/style/ForegroundColorSpan", DoNotGenerateAcw = true)]
    public class ForegroundColorSpan : Java.Lang.Object
    {
        /// <summary>
        /// Only stores the color; nothing draws with it.
        /// </summary>
        public ForegroundColorSpan(Color color)
        {
            ForegroundColor = color;
        }

        public int ForegroundColor { get; }
    }
}
