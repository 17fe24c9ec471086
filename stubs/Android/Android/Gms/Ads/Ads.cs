// Stand-in for Play services ads' com.google.android.gms.ads types. No ad network is reached: ads
// load at once (the load callback runs on the main thread's next turn) and a shown ad prints one
// line on the console, the phone's only screen.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Ads.Initialization;
using Android.Gms.Ads.NativeAd;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Gms.Ads
{
    [Register("com/google/android/gms/ads/AdError", DoNotGenerateAcw = true)]
    public class AdError : Java.Lang.Object
    {
        public AdError()
        {
        }

        public AdError(int code, string message, string domain)
        {
            Code = code;
            Message = message;
            Domain = domain;
        }

        public int Code { get; }
        public string Message { get; }
        public string Domain { get; }

        public override string ToString() => $"{Code}: {Message}";
    }

    [Register("com/google/android/gms/ads/LoadAdError", DoNotGenerateAcw = true)]
    public sealed class LoadAdError : AdError
    {
    }

    [Register("com/google/android/gms/ads/AdRequest", DoNotGenerateAcw = true)]
    public class AdRequest : Java.Lang.Object
    {
        private readonly Dictionary<string, Bundle> _networkExtras = new Dictionary<string, Bundle>();

        public AdRequest()
        {
        }

        [Register("com/google/android/gms/ads/AdRequest$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            private readonly AdRequest _request = new AdRequest();

            public Builder AddNetworkExtrasBundle(Java.Lang.Class adapterClass, Bundle networkExtras)
            {
                _request._networkExtras[adapterClass.Name] = networkExtras;
                return this;
            }

            public AdRequest Build() => _request;
        }
    }

    [Register("com/google/android/gms/ads/AdListener", DoNotGenerateAcw = true)]
    public abstract class AdListener : Java.Lang.Object
    {
        public virtual void OnAdFailedToLoad(LoadAdError p0)
        {
        }

        public virtual void OnAdImpression()
        {
        }

        public virtual void OnAdLoaded()
        {
        }
    }

    [Register("com/google/android/gms/ads/AdSize", DoNotGenerateAcw = true)]
    public sealed class AdSize : Java.Lang.Object
    {
        public AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }

        // An anchored banner as wide as asked, as tall as a standard banner of that width would be
        // (at least 50 dp, at most 90 dp).
        public static AdSize GetCurrentOrientationAnchoredAdaptiveBannerAdSize(Context context, int width)
        {
            return new AdSize(width, Math.Clamp((int)Math.Round(width * 50 / 320.0), 50, 90));
        }

        public override string ToString() => $"{Width}x{Height}";
    }

    // A banner: loading it shows it (it is in the view tree) and tells its listener.
    [Register("com/google/android/gms/ads/AdView", DoNotGenerateAcw = true)]
    public sealed class AdView : ViewGroup
    {
        public AdView(Context context) : base(context)
        {
        }

        public string AdUnitId { get; set; }
        public AdSize AdSize { get; set; }
        public AdListener AdListener { get; set; }

        public void LoadAd(AdRequest adRequest)
        {
            if (AdUnitId == null || AdSize == null)
            {
                throw new Java.Lang.IllegalStateException("The ad size and ad unit ID must be set before loadAd is called.");
            }
            Looper.Post(() =>
            {
                Console.WriteLine($"[ad] banner shown ({AdSize})");
                AdListener?.OnAdLoaded();
                AdListener?.OnAdImpression();
            });
        }
    }

    // The base of a full-screen ad's load callback: the loaded ad reaches the managed method bound
    // to the Java "onAdLoaded" (see Android.Runtime.JavaCallback).
    [Register("com/google/android/gms/ads/AdLoadCallback", DoNotGenerateAcw = true)]
    public abstract class AdLoadCallback : Java.Lang.Object
    {
        protected AdLoadCallback()
        {
        }

        [Register("onAdFailedToLoad", "(Lcom/google/android/gms/ads/LoadAdError;)V", "GetOnAdFailedToLoad_Lcom_google_android_gms_ads_LoadAdError_Handler")]
        public virtual void OnAdFailedToLoad(LoadAdError p0)
        {
        }

        [Register("onAdLoaded", "(Ljava/lang/Object;)V", "GetOnAdLoaded_Ljava_lang_Object_Handler")]
        public virtual void OnAdLoaded(Java.Lang.Object p0)
        {
        }

        // Delivers a loaded ad on the main thread's next turn, as the SDK calls back.
        internal static void Deliver(AdLoadCallback callback, Java.Lang.Object ad) => Looper.Post(() => JavaCallback.Invoke(callback, "onAdLoaded", ad));
    }

    [Register("com/google/android/gms/ads/FullScreenContentCallback", DoNotGenerateAcw = true)]
    public abstract class FullScreenContentCallback : Java.Lang.Object
    {
        public virtual void OnAdDismissedFullScreenContent()
        {
        }

        public virtual void OnAdFailedToShowFullScreenContent(AdError p0)
        {
        }

        public virtual void OnAdImpression()
        {
        }

        public virtual void OnAdShowedFullScreenContent()
        {
        }
    }

    // A full-screen ad (interstitial, rewarded, app open): shown once, on the console, then closed by
    // the user; a second show fails as the SDK's does.
    public abstract class FullScreenAd : Java.Lang.Object
    {
        private bool _shown;

        internal FullScreenAd(string adUnitId)
        {
            AdUnitId = adUnitId;
        }

        public string AdUnitId { get; }
        public FullScreenContentCallback FullScreenContentCallback { get; set; }

        internal void Present(string line, Action whileShown)
        {
            FullScreenContentCallback callback = FullScreenContentCallback;
            if (_shown)
            {
                callback?.OnAdFailedToShowFullScreenContent(new AdError(1, "The ad has already been shown.", "com.google.android.gms.ads"));
                return;
            }
            _shown = true;
            Console.WriteLine(line);
            callback?.OnAdShowedFullScreenContent();
            callback?.OnAdImpression();
            whileShown?.Invoke();
            callback?.OnAdDismissedFullScreenContent();
        }
    }

    [Register("com/google/android/gms/ads/OnUserEarnedRewardListener", "", "")]
    public interface IOnUserEarnedRewardListener : IJavaObject
    {
        void OnUserEarnedReward(Rewarded.IRewardItem p0);
    }

    [Register("com/google/android/gms/ads/MobileAds", DoNotGenerateAcw = true)]
    public sealed class MobileAds : Java.Lang.Object
    {
        public static bool IsInitialized { get; private set; }

        public static void Initialize(Context context, IOnInitializationCompleteListener listener)
        {
            IsInitialized = true;
            if (listener != null)
            {
                Looper.Post(() => listener.OnInitializationComplete(new InitializationStatus()));
            }
        }
    }

    // Loads native ads for its listener: one test ad per load.
    [Register("com/google/android/gms/ads/AdLoader", DoNotGenerateAcw = true)]
    public sealed class AdLoader : Java.Lang.Object
    {
        private readonly NativeAd.NativeAd.IOnNativeAdLoadedListener _nativeListener;

        private AdLoader(NativeAd.NativeAd.IOnNativeAdLoadedListener nativeListener)
        {
            _nativeListener = nativeListener;
        }

        public void LoadAd(AdRequest adRequest)
        {
            Looper.Post(() =>
            {
                _nativeListener?.OnNativeAdLoaded(new TestNativeAd());
            });
        }

        [Register("com/google/android/gms/ads/AdLoader$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            private NativeAd.NativeAd.IOnNativeAdLoadedListener _nativeListener;

            public Builder(Context context, string adUnitId)
            {
            }

            public Builder ForNativeAd(NativeAd.NativeAd.IOnNativeAdLoadedListener onNativeAdLoadedListener)
            {
                _nativeListener = onNativeAdLoadedListener;
                return this;
            }

            public AdLoader Build() => new AdLoader(_nativeListener);
        }
    }
}
