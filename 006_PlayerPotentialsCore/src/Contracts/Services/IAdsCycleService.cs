namespace PlayerPotentials.Core.Contracts.Services
{
    /// <summary>
    /// Eligibility for ads is a separate check from whether an interstitial may show now.
    /// </summary>
    public interface IAdsCycleService
    {
        bool AdsEligible();
        bool CanShowInterstitialAds();
        void ResetInterstitialAdsCycleCounterOnNewSession();
        void RevertInterstitialAdsCounter();
    }
}
