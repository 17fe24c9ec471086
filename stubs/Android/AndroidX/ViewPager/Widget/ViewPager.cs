// Stand-in for AndroidX's ViewPager: a view group that the app subclasses. Nothing gives it an
// adapter, so it has no pages to move to and takes no drags.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager.Widget
{
    [Register("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
    public class ViewPager : ViewGroup
    {
        public ViewPager(Context context) : this(context, null, 0, 0)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs) : this(context, attrs, 0, 0)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }
    }
}
