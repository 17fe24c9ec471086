/*
 * Shows AdMob banner and interstitial ads on Android, but only while the configuration reports
 * neither pro mode nor remove-ads as active. The constructor loads the configuration and creates
 * one static interstitial that all instances share. LoadInterstitialAds requests an ad into it,
 * and ShowInterstitialAds displays it on a call-count cycle. After showing, it attaches a listener
 * that calls LoadInterstitialAds again when the ad closes, so a new ad is requested for the next
 * cycle. HideBannerAds removes banner views from a layout once ads have been turned off.
 */
using Android.App;
using Android.Gms.Ads;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Droid.Services;
using System;

namespace PlayerPotentials.Droid.Services
{
    public class DroidAdsService : IAdsService
    {
        public readonly static string BannerAdUnitId = "YOUR_BANNER_AD_UNIT_ID";
        public readonly static string InterstitialAdUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        public readonly static TimeSpan InterstitialAdTimeSpanThreshold = TimeSpan.FromHours(0.5);

        /// <summary>
        /// Static, so a loaded interstitial survives across service instances; it is created only
        /// by the constructor.
        /// </summary>
        public static InterstitialAd InterstitialAd;

        private IConfigurationService _configurationService;
        private ISettingsService _settingsService;
        private LinearLayout _layout;

        public DroidAdsService(IConfigurationService configurationService, ISettingsService settingsService)
        {
            _configurationService = configurationService;
            _settingsService = settingsService;

            // Loaded here because every public method reads the pro-mode and remove-ads flags from
            // this configuration.
            _configurationService.LoadConfig();

            // Created only when still null, so later instances reuse the existing ad instead of
            // replacing it.
            if (InterstitialAd == null)
            {
                InterstitialAd = new InterstitialAd(Application.Context);
                InterstitialAd.AdUnitId = InterstitialAdUnitId;
            }
        }

        public void ShowBannerAds(Activity activity, LinearLayout layout)
        {
            _layout = layout;

            if (!_configurationService.IsProModeActive && !_configurationService.IsRemoveAdsActive)
            {
                // A new banner view is added to the layout on each call that passes the check
                // above, so repeated calls stack several banners.
                AdView adView = new AdView(layout.Context);
                adView.AdSize = AdSize.SmartBanner;
                adView.AdUnitId = BannerAdUnitId;

                int linearLayoutBannerWidth = -1; //default LayoutParams.MatchParent
                int linearLayoutBannerHeight = -2; //default LayoutParams.WrapContent
                LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams(linearLayoutBannerWidth, linearLayoutBannerHeight);
                layout.AddView(adView, layoutParams);

                AdRequest.Builder adRequestBuilder = new AdRequest.Builder();

                if (!_settingsService.Settings.ShowPersonalizedAds)
                {
                    Bundle extras = new Bundle();
                    // Sends "npa"="1", which asks AdMob for non-personalized ads, when
                    // ShowPersonalizedAds is false.
                    extras.PutString("npa", "1"); //non-personalized ads
                    adRequestBuilder.AddNetworkExtrasBundle(Java.Lang.Class.FromType(typeof(Google.Ads.Mediation.Admob.AdMobAdapter)), extras);                  
                }

                // The SDK is initialised with the banner's unit id on every banner request, before
                // the load below.
                MobileAds.Initialize(layout.Context, adView.AdUnitId);

                // The load is posted to the activity's UI thread because the ad view belongs to
                // the view hierarchy.
                activity.RunOnUiThread(() =>
                {
                    adView.LoadAd(adRequestBuilder.Build());
                });
            }
        }

        /// <summary>
        /// Requests a new interstitial into the shared static instance, honouring the same ad-free
        /// flags and non-personalised setting as the banner path.
        /// </summary>
        public void LoadInterstitialAds()
        {
            if (!_configurationService.IsProModeActive && !_configurationService.IsRemoveAdsActive)
            {
                AdRequest.Builder adRequestBuilder = new AdRequest.Builder();

                if (!_settingsService.Settings.ShowPersonalizedAds)
                {
                    Bundle extras = new Bundle();
                    extras.PutString("npa", "1"); //non-personalized ads
                    adRequestBuilder.AddNetworkExtrasBundle(Java.Lang.Class.FromType(typeof(Google.Ads.Mediation.Admob.AdMobAdapter)), extras);
                }

                InterstitialAd.LoadAd(adRequestBuilder.Build());
            }
        }

        /// <summary>
        /// Type 1 shows on every 2nd call and type 2 on every 5th, using counters kept on the
        /// configuration service; for type 1 the counter goes 1, 2, 3, 4 and an ad is shown at 2
        /// and 4. Only types 1 and 2 set a cycle and count.
        /// </summary>
        public void ShowInterstitialAds(int type)
        {
            int cycle = 0;
            int count = 0;
            if (type == 1)
            {
                count = 2;
                _configurationService.InterstitialCycleType1++;
                cycle = _configurationService.InterstitialCycleType1;
            }
            else if (type == 2)
            {
                _configurationService.InterstitialCycleType2++;
                cycle = _configurationService.InterstitialCycleType2;
                count = 5;
            }

            // The counter has already been advanced, so skipped calls still move the cycle
            // forward.
            if (cycle % count != 0)
            {
                return;
            }

            // If no ad has finished loading, nothing is shown and this cycle's turn is lost.
            if (InterstitialAd.IsLoaded)
            {
                InterstitialAd.Show();
                // Each show replaces the listener, whose close handler triggers the reload for the
                // next turn.
                InterstitialAd.AdListener = new AdListenerInterstitial(this);
            }
        }

        /// <summary>
        /// Removes banners only when ads have been turned off, so while ads are enabled this does
        /// nothing.
        /// </summary>
        public void HideBannerAds(LinearLayout layout)
        {
            if (_configurationService.IsProModeActive || _configurationService.IsRemoveAdsActive)
            {
                // Walks the children backwards so that removing one does not shift the indices
                // still to be visited.
                for (int i = layout.ChildCount - 1; i >= 0; i--)
                {
                    var view = layout.GetChildAt(i);

                    if (view is AdView)
                    {
                        layout.RemoveView(view);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Bridges interstitial lifecycle events back to the ads service; only closing an ad does
    /// anything beyond the base class.
    /// </summary>
    public class AdListenerInterstitial : AdListener
    {
        readonly IAdsService _adsService;

        public AdListenerInterstitial(IAdsService adsService)
        {
            _adsService = adsService;
        }

        public override void OnAdLoaded()
        {
            base.OnAdLoaded();
        }

        public override void OnAdClosed()
        {
            // Requests the next interstitial as soon as the current one is dismissed.
            _adsService.LoadInterstitialAds();
        }

        public override void OnAdFailedToLoad(int errorCode)
        {
            base.OnAdFailedToLoad(errorCode);
        }
    }
}
