/*
 * Decides, from one persisted counter held by the configuration service, whether an interstitial
 * ad may be shown on this call. Each CanShowInterstitialAds call bumps and saves the counter. It
 * allows an ad when the counter is a multiple of 2 while the session is new, or a multiple of 4
 * once ResetInterstitialAdsCycleCounterOnNewSession has run and zeroed it.
 * RevertInterstitialAdsCounter steps back by one, so the next call reaches the same count again.
 */
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Services
{
    public class AdsCycleService : IAdsCycleService
    {
        #region Declaration
        private readonly IConfigurationService _configurationService;
        /// <summary>
        /// Lives only in memory, so every new instance starts under the first-session rule. It
        /// flips to false once and never back.
        /// </summary>
        private bool _isNewSession = true;

        //Controlling the first and following interstitial Ad Show subsequent to each other;
        public static readonly int FirstSessionCounter = 2;
        public static readonly int OnGoingSessionCounter = 4;
        #endregion

        public AdsCycleService(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
        }

        public bool AdsEligible()
        {
            return !_configurationService.IsProModeActive && !_configurationService.IsRemoveAdsActive;
        }

        /// <summary>
        /// Every cycle type counts on the one interstitial counter.
        /// </summary>
        public bool CanShowInterstitialAds(AdCycleType adCycleType = AdCycleType.All)
        {
            // The counter grows before the test, so every call counts whether or not an ad then
            // shows. For example, in the first session calls give 1, 2, 3, 4, and only the second
            // and fourth return true.
            _configurationService.InterstitialCycleType += 1;
            var currentCounter = _configurationService.InterstitialCycleType;
            // Checking if it is First Session, then a smaller number applies
            var showStandard = _isNewSession ? FirstSessionCounter : OnGoingSessionCounter;
            _configurationService.SaveConfig();
            return currentCounter % showStandard == 0;
        }

        public void ResetInterstitialAdsCycleCounterOnNewSession()
        {
            // The body runs once per instance, and later calls leave the counter alone. After it
            // the 4-step rule applies: counts 1, 2 and 3 return false and 4 returns true.
            if (_isNewSession)
            {
                //First Ads Cycle gets to show upcoming nth ads;
                _isNewSession = false;

                //Resetting the interstitial counters to last ads pushed further
                _configurationService.InterstitialCycleType = 0;
                _configurationService.SaveConfig();
            }
        }

        public void RevertInterstitialAdsCounter()
        {
            _configurationService.InterstitialCycleType -= 1;
            _configurationService.SaveConfig();
        }
    }
}
