// Stand-in for Play services ads' interstitial, rewarded, app open and initialization types: ads load
// at once and show on the console; a rewarded ad grants its reward while shown.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Ads.Initialization
{
    [Register("com/google/android/gms/ads/initialization/AdapterStatus", "", "")]
    public interface IAdapterStatus : IJavaObject
    {
    }

    [Register("com/google/android/gms/ads/initialization/InitializationStatus", "", "")]
    public interface IInitializationStatus : IJavaObject
    {
        IDictionary<string, IAdapterStatus> AdapterStatusMap { get; }
    }

    [Register("com/google/android/gms/ads/initialization/OnInitializationCompleteListener", "", "")]
    public interface IOnInitializationCompleteListener : IJavaObject
    {
        void OnInitializationComplete(IInitializationStatus p0);
    }

    internal sealed class InitializationStatus : Java.Lang.Object, IInitializationStatus
    {
        public IDictionary<string, IAdapterStatus> AdapterStatusMap { get; } = new Dictionary<string, IAdapterStatus>
        {
            ["com.google.android.gms.ads.MobileAds"] = new AdapterStatus()
        };

        private sealed class AdapterStatus : Java.Lang.Object, IAdapterStatus
        {
        }
    }
}

namespace Android.Gms.Ads.Interstitial
{
    [Register("com/google/android/gms/ads/interstitial/InterstitialAdLoadCallback", DoNotGenerateAcw = true)]
    public abstract class InterstitialAdLoadCallback : AdLoadCallback
    {
        protected InterstitialAdLoadCallback()
        {
        }
    }

    [Register("com/google/android/gms/ads/interstitial/InterstitialAd", DoNotGenerateAcw = true)]
    public class InterstitialAd : FullScreenAd
    {
        internal InterstitialAd(string adUnitId) : base(adUnitId)
        {
        }

        public static void Load(Context context, string adUnitId, AdRequest adRequest, InterstitialAdLoadCallback loadCallback)
        {
            // Loads never fail here, so OnAdFailedToLoad is never called. The context and request
            // are ignored, and the activity is ignored on show.
            AdLoadCallback.Deliver(loadCallback, new InterstitialAd(adUnitId));
        }

        public void Show(Activity activity) => Present("[ad] interstitial shown", null);
    }
}

namespace Android.Gms.Ads.Rewarded
{
    [Register("com/google/android/gms/ads/rewarded/RewardItem", "", "")]
    public interface IRewardItem : IJavaObject
    {
    }

    [Register("com/google/android/gms/ads/rewarded/RewardedAdLoadCallback", DoNotGenerateAcw = true)]
    public abstract class RewardedAdLoadCallback : AdLoadCallback
    {
        protected RewardedAdLoadCallback()
        {
        }
    }

    [Register("com/google/android/gms/ads/rewarded/RewardedAd", DoNotGenerateAcw = true)]
    public class RewardedAd : FullScreenAd
    {
        internal RewardedAd(string adUnitId) : base(adUnitId)
        {
        }

        public IRewardItem RewardItem { get; } = new Reward();

        public static void Load(Context context, string adUnitId, AdRequest adRequest, RewardedAdLoadCallback loadCallback)
        {
            AdLoadCallback.Deliver(loadCallback, new RewardedAd(adUnitId));
        }

        // The user watches the ad to its end: the reward is granted before the ad closes.
        public void Show(Activity activity, IOnUserEarnedRewardListener onUserEarnedRewardListener)
        {
            Present("[ad] rewarded ad shown, reward granted", () => onUserEarnedRewardListener?.OnUserEarnedReward(RewardItem));
        }

        private sealed class Reward : Java.Lang.Object, IRewardItem
        {
        }
    }
}

namespace Android.Gms.Ads.AppOpen
{
    [Register("com/google/android/gms/ads/appopen/AppOpenAd", DoNotGenerateAcw = true)]
    public class AppOpenAd : FullScreenAd
    {
        internal AppOpenAd(string adUnitId) : base(adUnitId)
        {
        }

        /// <summary>
        /// The orientation is ignored here.
        /// </summary>
        public static void Load(Context context, string adUnitId, AdRequest request, int orientation, AppOpenAdLoadCallback loadCallback)
        {
            AdLoadCallback.Deliver(loadCallback, new AppOpenAd(adUnitId));
        }

        public void Show(Activity activity) => Present("[ad] app open ad shown", null);

        [Register("com/google/android/gms/ads/appopen/AppOpenAd$AppOpenAdLoadCallback", DoNotGenerateAcw = true)]
        public abstract class AppOpenAdLoadCallback : AdLoadCallback
        {
            protected AppOpenAdLoadCallback()
            {
            }
        }
    }
}
