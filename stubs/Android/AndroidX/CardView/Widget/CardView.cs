// Stand-in for AndroidX's CardView: a frame layout (the app only tests whether a view is one).
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace AndroidX.CardView.Widget
{
    [Register("androidx/cardview/widget/CardView", DoNotGenerateAcw = true)]
    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context)
        {
        }
    }
}
