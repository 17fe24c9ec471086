// Stand-in for AndroidX AppCompat's Toolbar: a view group (the app only looks through a toolbar's
// child views).
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace AndroidX.AppCompat.Widget
{
    [Register("androidx/appcompat/widget/Toolbar", DoNotGenerateAcw = true)]
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }
    }
}
