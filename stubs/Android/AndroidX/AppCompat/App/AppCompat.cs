// Stand-in for AndroidX AppCompat's activity and action bar: an AppCompatActivity is a
// FragmentActivity, and no toolbar is ever set as its support action bar.
using Android.Runtime;
using AndroidX.Fragment.App;

namespace AndroidX.AppCompat.App
{
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : FragmentActivity
    {
        public AppCompatActivity()
        {
        }

        // No toolbar is ever set as the support action bar.
        public ActionBar SupportActionBar { get; }
    }

    [Register("androidx/appcompat/app/ActionBar", DoNotGenerateAcw = true)]
    public class ActionBar : Java.Lang.Object
    {
    }
}
