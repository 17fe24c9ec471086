using System;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IAdsService
    {
        void ShowBannerAds();
        void LoadInterstitialAds();
        /// <summary>
        /// The dismissal callback is optional, and so is the load callback on LoadNativeAds.
        /// </summary>
        void ShowInterstitialAds(Action interstitialDismissed = null);
        void HideBannerAds();
        void LoadRewardedAds();
        /// <summary>
        /// Unlike the other callbacks, the reward action has no default and must be passed
        /// explicitly.
        /// </summary>
        void ShowRewardedAds(Action OnRewardGained);
        void LoadNativeAds(Action AdsLoadedAction = null);
        void ShowNativeAds();
    }
}
