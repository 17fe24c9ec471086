/*
 * Contract for loading and showing banner, interstitial, rewarded and native ads. Methods that
 * take a scope default to Main, while the native ad calls take none. Interstitials report back
 * through optional callbacks for dismissal, start, or no ad shown. Rewarded ads require an
 * OnRewardGained callback, and their other callbacks are optional.
 */
using System;
using System.Threading.Tasks;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IAdsService
    {
        bool IsBannerAddClosedForAppOpenAd { get; set; }
        void ShowBannerAds(AdScope adScope = AdScope.Main);
        Task<object> LoadInterstitialAds(AdScope adScope = AdScope.Main);
        Task ShowInterstitialAds(Action interstitialDismissed = null, Action noAdsShown = null,
            Action onInterstitialStarted = null, AdCycleType adCycleType = AdCycleType.All, AdScope adScope = AdScope.Main);
        void HideBannerAds();
        void LoadRewardedAds(AdScope adScope = AdScope.Main);
        void ShowRewardedAds(Action OnRewardGained, Action noAdsShown = null, Action didAdAppear = null,
            AdScope adScope = AdScope.Main);
        void LoadNativeAds(Action AdsLoadedAction = null);
        void ShowNativeAds();
    }
}
