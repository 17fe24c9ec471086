/*
 * Binds the Java onAdLoaded(AppOpenAd) callback to a managed virtual method. The Register
 * attribute names GetOnAppOpenAdLoadedHandler, which builds a JNI delegate to n_onAdLoaded once
 * and caches it. Subclasses override OnAdLoaded to receive the ad.
 */
using System;
using Android.Gms.Ads.AppOpen;
using Android.Runtime;

namespace PlayerPotentials.Droid.Services
{
    public abstract class MyAppOpenAdLoadCallback : AppOpenAd.AppOpenAdLoadCallback
    {
        private static Delegate cb_onAdLoaded;

        private static Delegate GetOnAppOpenAdLoadedHandler()
        {
            if (cb_onAdLoaded == null)
                cb_onAdLoaded = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_onAdLoaded));
            return cb_onAdLoaded;
        }

        private static void n_onAdLoaded(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Both JNI handles are wrapped without taking ownership, and the call is then sent to
            // the subclass override.
            var callback = Java.Lang.Object.GetObject<MyAppOpenAdLoadCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var appOpenAd = Java.Lang.Object.GetObject<AppOpenAd>(native_p0, JniHandleOwnership.DoNotTransfer);
            callback.OnAdLoaded(appOpenAd);
        }

        [Android.Runtime.Register("onAdLoaded", "(Lcom/google/android/gms/ads/appopen/AppOpenAd;)V", "GetOnAppOpenAdLoadedHandler")]
        public virtual void OnAdLoaded(AppOpenAd appOpenAd)
        {
        }
    }
}
