// Stand-in for Play services ads' com.google.android.gms.ads types.
using System;
using Android.Runtime;

namespace Android.Gms.Ads
{
    [Register("com/google/android/gms/ads/AdError", DoNotGenerateAcw = true)]
    public class AdError : Java.Lang.Object
    {
    }

    [Register("com/google/android/gms/ads/AdRequest", DoNotGenerateAcw = true)]
    public class AdRequest : Java.Lang.Object
    {
    }

    [Register("com/google/android/gms/ads/AdListener", DoNotGenerateAcw = true)]
    public abstract class AdListener : Java.Lang.Object
    {
    }

    [Register("com/google/android/gms/ads/AdView", DoNotGenerateAcw = true)]
    public sealed class AdView : Android.Views.View
    {
        private AdView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
