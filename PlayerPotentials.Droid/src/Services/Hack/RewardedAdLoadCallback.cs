using System;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Ads.Hack
{
    /// <summary>
    /// The SDK's rewarded load callback is generic in Java, so its typed onAdLoaded is bound here
    /// by hand, as MyAppOpenAdLoadCallback does for app-open ads.
    /// </summary>
    public abstract class RewardedAdLoadCallback : Android.Gms.Ads.Rewarded.RewardedAdLoadCallback
    {
        private static Delegate cb_onAdLoaded;

        private static Delegate GetOnRewardedAdLoadedHandler()
        {
            if (cb_onAdLoaded == null)
                cb_onAdLoaded = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_onAdLoaded));
            return cb_onAdLoaded;
        }

        private static void n_onAdLoaded(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var callback = Java.Lang.Object.GetObject<RewardedAdLoadCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var ad = Java.Lang.Object.GetObject<Android.Gms.Ads.Rewarded.RewardedAd>(native_p0, JniHandleOwnership.DoNotTransfer);
            callback.OnRewardedAdLoaded(ad);
        }

        [Register("onAdLoaded", "(Lcom/google/android/gms/ads/rewarded/RewardedAd;)V", "GetOnRewardedAdLoadedHandler")]
        public virtual void OnRewardedAdLoaded(Android.Gms.Ads.Rewarded.RewardedAd rewardedAd)
        {
        }
    }

    /// <summary>
    /// Loads through the SDK with the typed callback above.
    /// </summary>
    public static class RewardedAd
    {
        public static void Load(Context context, string adUnitId, AdRequest request, RewardedAdLoadCallback loadCallback)
        {
            Android.Gms.Ads.Rewarded.RewardedAd.Load(context, adUnitId, request, loadCallback);
        }
    }
}
