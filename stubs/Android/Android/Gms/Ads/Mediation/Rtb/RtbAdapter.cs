// Stand-in for Play services ads' com.google.android.gms.ads.mediation.rtb types: the base of a
// bidding mediation adapter, whose members the adapter itself supplies.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Ads.Mediation.Rtb
{
    [Register("com/google/android/gms/ads/mediation/rtb/RtbAdapter", DoNotGenerateAcw = true)]
    public abstract class RtbAdapter : Java.Lang.Object
    {
        protected RtbAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract VersionInfo SDKVersionInfo { get; }

        public abstract VersionInfo VersionInfo { get; }

        public abstract void Initialize(Context context, IInitializationCompleteCallback initializationCompleteCallback, IList<MediationConfiguration> mediationConfigurations);

        public abstract void CollectSignals(RtbSignalData rtbSignalData, ISignalCallbacks signalCallbacks);

        public abstract void LoadRewardedAd(MediationRewardedAdConfiguration configuration, IMediationAdLoadCallback callback);

        public abstract void LoadRtbBannerAd(MediationBannerAdConfiguration configuration, IMediationAdLoadCallback callback);

        public abstract void LoadRtbInterstitialAd(MediationInterstitialAdConfiguration configuration, IMediationAdLoadCallback callback);

        public abstract void LoadRtbRewardedAd(MediationRewardedAdConfiguration configuration, IMediationAdLoadCallback callback);
    }

    /// <summary>
    /// Carries none of the SDK class's data here, such as the context and the configurations.
    /// </summary>
    [Register("com/google/android/gms/ads/mediation/rtb/RtbSignalData", DoNotGenerateAcw = true)]
    public class RtbSignalData : Java.Lang.Object
    {
    }

    [Register("com/google/android/gms/ads/mediation/rtb/SignalCallbacks", "", "")]
    public interface ISignalCallbacks : IJavaObject
    {
    }
}
