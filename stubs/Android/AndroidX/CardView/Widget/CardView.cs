// Stand-in for AndroidX's CardView: a frame with corner radius, elevation and card colour.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace AndroidX.CardView.Widget
{
    [Register("androidx/cardview/widget/CardView", DoNotGenerateAcw = true)]
    public class CardView : FrameLayout
    {
        public CardView(Context context) : this(context, null, 0, 0)
        {
        }

        public CardView(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public CardView(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0)
        {
        }

        public CardView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Read(attrs);
        }

        protected CardView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public float Radius { get; set; }
        public float CardElevation { get; set; }
        public Color CardBackgroundColor { get; private set; } = Color.White;
        public bool UseCompatPadding { get; set; }

        public void SetCardBackgroundColor(Color color) => CardBackgroundColor = color;

        private void Read(IAttributeSet attrs)
        {
            Radius = ResourceTable.ParseDimension(attrs?.AppRaw("cardCornerRadius")) ?? 0f;
            CardElevation = ResourceTable.ParseDimension(attrs?.AppRaw("cardElevation")) ?? 0f;
            CardBackgroundColor = new Color(ResourceTable.ParseColor(attrs?.AppRaw("cardBackgroundColor")) ?? CardBackgroundColor);
            UseCompatPadding = ResourceTable.ParseBool(attrs?.AppRaw("cardUseCompatPadding"), false);
        }
    }
}
