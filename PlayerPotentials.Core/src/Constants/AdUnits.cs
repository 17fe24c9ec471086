using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Constants
{
    /// <summary>
    /// The ad unit ids; these are the ad network's public test units, the same for every scope.
    /// </summary>
    public static class AdUnits
    {
        public const string Banner = "ca-app-pub-3940256099942544/6300978111";
        public const string Interstitial = "ca-app-pub-3940256099942544/1033173712";
        public const string Rewarded = "ca-app-pub-3940256099942544/5224354917";
        public const string NativeAd = "ca-app-pub-3940256099942544/2247696110";
        public const string AppOpenAd = "ca-app-pub-3940256099942544/9257395921";

        public static string GetBannerAdId(AdScope adScope) => Banner;

        public static string GetInterstitialAdId(AdScope adScope) => Interstitial;

        public static string GetRewardedAdId(AdScope adScope) => Rewarded;
    }
}
