// Stand-in for Play services ads' com.google.android.gms.ads.mediation types.
using Android.Runtime;

namespace Android.Gms.Ads.Mediation
{
    [Register("com/google/android/gms/ads/mediation/VersionInfo", DoNotGenerateAcw = true)]
    public sealed class VersionInfo : Java.Lang.Object
    {
    }

    /// <summary>
    /// Has none of the SDK class's members here, such as its server parameters.
    /// </summary>
    [Register("com/google/android/gms/ads/mediation/MediationConfiguration", DoNotGenerateAcw = true)]
    public class MediationConfiguration : Java.Lang.Object
    {
    }

    [Register("com/google/android/gms/ads/mediation/MediationAdConfiguration", DoNotGenerateAcw = true)]
    public class MediationAdConfiguration : Java.Lang.Object
    {
    }

    [Register("com/google/android/gms/ads/mediation/MediationBannerAdConfiguration", DoNotGenerateAcw = true)]
    public class MediationBannerAdConfiguration : MediationAdConfiguration
    {
    }

    [Register("com/google/android/gms/ads/mediation/MediationInterstitialAdConfiguration", DoNotGenerateAcw = true)]
    public class MediationInterstitialAdConfiguration : MediationAdConfiguration
    {
    }

    [Register("com/google/android/gms/ads/mediation/MediationRewardedAdConfiguration", DoNotGenerateAcw = true)]
    public class MediationRewardedAdConfiguration : MediationAdConfiguration
    {
    }

    [Register("com/google/android/gms/ads/mediation/InitializationCompleteCallback", "", "")]
    public interface IInitializationCompleteCallback : IJavaObject
    {
    }

    [Register("com/google/android/gms/ads/mediation/MediationAdLoadCallback", "", "")]
    public interface IMediationAdLoadCallback : IJavaObject
    {
    }
}
