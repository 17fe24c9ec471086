using System;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Ads.Hack
{
    /// <summary>
    /// The SDK's interstitial load callback is generic in Java, so its typed onAdLoaded is bound here
    /// by hand, as MyAppOpenAdLoadCallback does for app-open ads.
    /// </summary>
    public abstract class InterstitialAdLoadCallback : Android.Gms.Ads.Interstitial.InterstitialAdLoadCallback
    {
        private static Delegate cb_onAdLoaded;

        private static Delegate GetOnInterstitialAdLoadedHandler()
        {
            if (cb_onAdLoaded == null)
                cb_onAdLoaded = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_onAdLoaded));
            return cb_onAdLoaded;
        }

        private static void n_onAdLoaded(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var callback = Java.Lang.Object.GetObject<InterstitialAdLoadCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var ad = Java.Lang.Object.GetObject<Android.Gms.Ads.Interstitial.InterstitialAd>(native_p0, JniHandleOwnership.DoNotTransfer);
            callback.OnInterstitialAdLoaded(ad);
        }

        [Register("onAdLoaded", "(Lcom/google/android/gms/ads/interstitial/InterstitialAd;)V", "GetOnInterstitialAdLoadedHandler")]
        public virtual void OnInterstitialAdLoaded(Android.Gms.Ads.Interstitial.InterstitialAd interstitialAd)
        {
        }
    }

    /// <summary>
    /// Loads through the SDK with the typed callback above.
    /// </summary>
    public static class InterstitialAd
    {
        public static void Load(Context context, string adUnitId, AdRequest request, InterstitialAdLoadCallback loadCallback)
        {
            Android.Gms.Ads.Interstitial.InterstitialAd.Load(context, adUnitId, request, loadCallback);
        }
    }
}
