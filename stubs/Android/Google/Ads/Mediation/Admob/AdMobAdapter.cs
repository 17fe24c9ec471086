// Stand-in for Play services ads' AdMob adapter class, which ad requests name for network extras.
using Android.Runtime;

namespace Google.Ads.Mediation.Admob
{
    [Register("com/google/ads/mediation/admob/AdMobAdapter", DoNotGenerateAcw = true)]
    public sealed class AdMobAdapter : Java.Lang.Object
    {
    }
}
