/*
 * Gates ads. It reports overall eligibility and whether an interstitial may show for a cycle type
 * (All by default), and it keeps an interstitial counter that can be reset per session or
 * reverted.
 */
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IAdsCycleService
    {
        bool AdsEligible();
        bool CanShowInterstitialAds(AdCycleType adCycleType = AdCycleType.All);
        void ResetInterstitialAdsCycleCounterOnNewSession();
        void RevertInterstitialAdsCounter();
    }
}
