// Stand-in for Play services ads' com.google.android.gms.ads.nativead.NativeAd.
using Android.Runtime;

namespace Android.Gms.Ads.NativeAd
{
    [Register("com/google/android/gms/ads/nativead/NativeAd", DoNotGenerateAcw = true)]
    public abstract class NativeAd : Java.Lang.Object
    {
    }
}
