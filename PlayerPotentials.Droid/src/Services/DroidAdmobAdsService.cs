/*
 * Shows AdMob ads on Android. Banners go into the main linear layout. Interstitial and rewarded
 * ads are loaded into static fields by their load callbacks, then shown through an
 * InterstitialFullScreenContentCallback whose actions are replaced on each show. Native ads are
 * cached in a static list that counts as fresh for 60 seconds, and are inflated into a holder
 * layout. AppOpenAdManager handles app open ads on its own and sets IsBannerAddClosedForAppOpenAd
 * on this service to keep banners off screen while one is showing. Most load and show methods
 * return at once unless AdsEligible is true, and each show method starts a load when nothing is
 * held.
 */
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.AppOpen;
using Android.Gms.Ads.Initialization;
using Android.Gms.Ads.Interstitial;
using Android.Gms.Ads.NativeAd;
using Android.Gms.Ads.Rewarded;
using Android.OS;
using Android.Views;
using Android.Widget;
using Google.Ads.Mediation.Admob;
using Java.Lang;
using JetBrains.Annotations;
using Plugin.CurrentActivity;
using PlayerPotentials.Core.Constants;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static MvvmCross.Mvx;
using Build = Android.OS.Build;
using Console = System.Console;

namespace PlayerPotentials.Droid.Services
{
    /// <summary>
    /// AppOpenAdManager gets IAdsService through IoCProvider and sets IsBannerAddClosedForAppOpenAd
    /// on the result. ShowBannerAds reads that flag, so the two classes share it.
    /// </summary>
    public class DroidAdmobAdsService : IAdsService
    {
        /// <summary>
        /// Static so that NativeAdListener, a nested class with no instance reference, can append
        /// to it. The list grows with each loaded ad until the stale branch of ShowNativeAds clears
        /// it.
        /// </summary>
        public static List<NativeAd> NativeAds = new List<NativeAd>();
        /// <summary>
        /// Raised by NativeAdListener on each failed native load.
        /// </summary>
        public static int FailedLoadCountNative = 0;
        /// <summary>
        /// While true, ShowBannerAds removes banners instead of adding one. AppOpenAdManager sets
        /// it when an app open ad is about to show or is showing.
        /// </summary>
        public bool IsBannerAddClosedForAppOpenAd { get; set; }
        private AdView _adView;
        /// <summary>
        /// Set by MyInterstitialAdLoadCallback when a load succeeds. ShowInterstitialAds shows
        /// whatever is held here.
        /// </summary>
        public static InterstitialAd Interstitial;
        /// <summary>
        /// Age in seconds after the newest native load at which cached native ads count as stale,
        /// both in CanLoadNativeAd and in ShowNativeAds.
        /// </summary>
        private const int AdValidityTimeInSeconds = 60;
        /// <summary>
        /// Updated by NativeAdListener for each loaded native ad. It starts as DateTime.MinValue,
        /// so before any load the staleness test is true.
        /// </summary>
        private static DateTime LastNativeAdLoadTime;
        /// <summary>
        /// Set by MyRewardedAdLoadCallback when a rewarded load succeeds.
        /// </summary>
        public static RewardedAd RewardedAd;
        /// <summary>
        /// Holds the AdLoader from the latest LoadNativeAds call and is replaced on each call.
        /// </summary>
        public static AdLoader AdLoader;
        private readonly ISettingsService _settingsService;
        private readonly IAdsCycleService _adsCycleService;
        private readonly IAppCenterService _appCenterService;
        /// <summary>
        /// Reset at the start of each ShowRewardedAds and set by the earned-reward listener. The
        /// dismissal handler reads it to choose between onRewardGained and noAdsShown.
        /// </summary>
        private bool _onRewardGained;

        public DroidAdmobAdsService(ISettingsService settingsService, IAdsCycleService adsCycleService, IAppCenterService appCenterService)
        {
            _settingsService = settingsService;
            _adsCycleService = adsCycleService;
            _appCenterService = appCenterService;
            // SDK initialization uses whatever activity is current when the service is
            // constructed.
            MobileAds.Initialize(CrossCurrentActivity.Current.Activity, new MyInitializationListener());
        }

        public bool AppWentBackground { get; set; }

        public void ShowBannerAds(AdScope adScope = AdScope.Main)
        {
            if (!_adsCycleService.AdsEligible())
                return;

            // An app open ad is on screen, so any banner is removed rather than added.
            if (IsBannerAddClosedForAppOpenAd)
            {
                HideBannerAds();
                return;
            }

            var activity = CrossCurrentActivity.Current.Activity;
            var root = activity.FindViewById<LinearLayout>(Resource.Id.mainLinearLayout);
            var found = false;
            // Scans for an existing AdView so that repeated calls do not stack banners. When root
            // is null, the lifted comparison with root?.ChildCount is false and the loop is
            // skipped.
            for (var i = 0; i < root?.ChildCount; i++)
            {
                var v = root.GetChildAt(i);
                if (v is AdView)
                    found = true;
            }

            if (found)
                return;

            _adView = new AdView(activity)
            {
                AdUnitId = AdUnits.GetBannerAdId(adScope),
                AdSize = GetAdaptiveBannerAdSize(activity),
                AdListener = new BannerAdListener(activity)
            };
            // Full width, with the height wrapping the adaptive banner size.
            var layout = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            root?.AddView(_adView, layout);
            var builder = new AdRequest.Builder();
            _adView.LoadAd(builder.Build());
        }

        /// <summary>
        /// Only starts an asynchronous load. The result reaches MyInterstitialAdLoadCallback, which
        /// stores it in Interstitial. Both paths return null, so the loaded ad is reached only
        /// through that field.
        /// </summary>
        public Task<object> LoadInterstitialAds(AdScope adScope = AdScope.Main)
        {
            if (!_adsCycleService.AdsEligible())
                return null;

            var activity = CrossCurrentActivity.Current.Activity;
            var request = GetRequest();
            Android.Gms.Ads.Hack.InterstitialAd.Load(activity.ApplicationContext, AdUnits.GetInterstitialAdId(adScope), request, new MyInterstitialAdLoadCallback());
            return null;
        }

        /// <summary>
        /// Interstitial, rewarded and native requests are all built here. Banner and app open
        /// requests are built elsewhere.
        /// </summary>
        private AdRequest GetRequest()
        {
            var builder = new AdRequest.Builder();

            // When personalized ads are off in settings, the AdMob adapter gets the extras bundle
            // npa=1, which is AdMob's flag for non-personalized ads.
            if (!_settingsService.Settings.ShowPersonalizedAds)
            {
                var extras = new Bundle();
                extras.PutString("npa", "1");
                builder.AddNetworkExtrasBundle(Java.Lang.Class.FromType(typeof(AdMobAdapter)), extras);
            }

            return builder.Build();
        }

        /// <summary>
        /// The caller learns the outcome only through its delegates. Every early exit calls
        /// noAdsShown, and the returned task is always already complete.
        /// </summary>
        public Task ShowInterstitialAds(Action onInterstitialDismissed = null, Action noAdsShown = null, Action onInterstitialStarted = null, AdCycleType adCycleType = AdCycleType.All, AdScope adScope = AdScope.Main)
        {
            if (!_adsCycleService.AdsEligible())
            {
                noAdsShown?.Invoke();
                return Task.CompletedTask;
            }

            if (!_adsCycleService.CanShowInterstitialAds(adCycleType))
            {
                noAdsShown?.Invoke();
                return Task.CompletedTask;
            }


            if (Interstitial != null)
            {
                _adsCycleService.ResetInterstitialAdsCycleCounterOnNewSession();
                var activity = CrossCurrentActivity.Current.Activity;
                // MyInterstitialAdLoadCallback attached this callback object when the ad loaded.
                // Its actions are reassigned on every show so that they capture this call's
                // delegates and adScope.
                if (Interstitial.FullScreenContentCallback is InterstitialFullScreenContentCallback callback)
                {
                    // OnAdDismissedFullScreenContent fires AdShownAction. So
                    // onInterstitialDismissed runs when the user closes the ad, and then a new
                    // interstitial is requested for the next show.
                    callback.AdShownAction = delegate
                    {
                        onInterstitialDismissed?.Invoke();
                        LoadInterstitialAds(adScope);
                    };
                    // A failed show undoes the cycle counter through RevertInterstitialAdsCounter,
                    // tells the caller, and requests a replacement ad.
                    callback.AdFailedAction = delegate
                    {
                        noAdsShown?.Invoke();
                        _adsCycleService.RevertInterstitialAdsCounter();
                        LoadInterstitialAds(adScope);
                    };
                    // OnAdShowedFullScreenContent fires this when the ad takes the screen.
                    callback.AdShowing = delegate
                    {
                        onInterstitialStarted?.Invoke();
                    };
                }
                // An exception from Show is written to the console, and the method still returns a
                // completed task.
                try
                {
                    Interstitial.Show(activity);
                }
                catch (System.Exception exp)
                {
                    Console.WriteLine(exp);
                }

                return Task.CompletedTask;
            }
            // No interstitial is held. The caller is told, a load starts for next time, and the
            // cycle counter is reverted.
            noAdsShown?.Invoke();
            LoadInterstitialAds(adScope);
            _adsCycleService.RevertInterstitialAdsCounter();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Removes AdView children from the main layout. Does nothing when that layout is not in
        /// the current activity.
        /// </summary>
        public void HideBannerAds()
        {
            var activity = CrossCurrentActivity.Current.Activity;
            var root = activity.FindViewById<LinearLayout>(Resource.Id.mainLinearLayout);
            if (root == null) return;
            for (var i = 0; i < root.ChildCount; i++)
            {
                var v = root.GetChildAt(i);
                if (v is AdView)
                    root.RemoveView(v);
            }
        }

        public void LoadRewardedAds(AdScope adScope = AdScope.Main)
        {
            if (!_adsCycleService.AdsEligible())
                return;

            // The result goes to MyRewardedAdLoadCallback, which stores the ad in RewardedAd or
            // reports the failure through IAppCenterService.
            Android.Gms.Ads.Hack.RewardedAd.Load(CrossCurrentActivity.Current.Activity.ApplicationContext, AdUnits.GetRewardedAdId(adScope), GetRequest(), new MyRewardedAdLoadCallback(_appCenterService));
        }

        public void ShowRewardedAds(Action onRewardGained, Action noAdsShown = null, Action didAdAppear = null, AdScope adScope = AdScope.Main)
        {
            // Cleared first so that a reward earned in an earlier show cannot count for this one.
            _onRewardGained = false;
            if (!_adsCycleService.AdsEligible())
            {
                noAdsShown?.Invoke();
                return;
            }
            
            
            if (RewardedAd != null)
            {
                // Rewarded ads use the same callback type as interstitials, and its actions are
                // replaced on each show.
                if (RewardedAd.FullScreenContentCallback is InterstitialFullScreenContentCallback callback)
                {
                    // Runs on dismissal. A new rewarded ad is requested, then the flag set by the
                    // reward listener picks which caller action fires. For example, if the user
                    // closes the ad before earning the reward, the flag stays false and noAdsShown
                    // runs.
                    callback.AdShownAction = delegate
                    {
                        didAdAppear?.Invoke();
                        LoadRewardedAds(adScope);
                        if (_onRewardGained)
                            onRewardGained?.Invoke();
                        else
                            noAdsShown?.Invoke();
                    };
                    // On a failed show the caller is told and another rewarded load starts.
                    callback.AdFailedAction = delegate
                    {
                        noAdsShown?.Invoke();
                        LoadRewardedAds(adScope);
                    };
                }

                var activity = CrossCurrentActivity.Current.Activity;
                // The reward listener only sets the flag. The caller's onRewardGained waits until
                // the ad is dismissed.
                RewardedAd.Show(activity, new MyOnUserEarnedRewardListener(() =>
                {
                    _onRewardGained = true;
                }));
                // didAdAppear runs here, right after Show is requested, and also in the dismissal
                // handler.
                didAdAppear?.Invoke();
                return;
            }

            // Nothing is loaded, so a load is requested and the caller is told no ad was shown.
            LoadRewardedAds(adScope);
            noAdsShown?.Invoke();
        }

        /// <summary>
        /// Takes no scope and always uses AdUnits.NativeAd. NativeAdListener appends each loaded ad
        /// to NativeAds and then runs AdsLoadedAction.
        /// </summary>
        public void LoadNativeAds(Action AdsLoadedAction = null)
        {
            if (!_adsCycleService.AdsEligible())
                return;

            // Skips the request while the cached ads are still fresh. An empty list always allows
            // a load.
            if (!CanLoadNativeAd())
                return;

            var adLoader = new AdLoader.Builder(CrossCurrentActivity.Current.Activity, AdUnits.NativeAd).ForNativeAd(new NativeAdListener(AdsLoadedAction)).Build();
            AdLoader = adLoader;
            adLoader.LoadAd(GetRequest());
        }

        /// <summary>
        /// True when the list is empty, or when it holds ads and the newest is at least 60 seconds
        /// old. For example, one ad loaded 90 seconds ago gives true.
        /// </summary>
        public bool CanLoadNativeAd()
        {
            return (LastNativeAdLoadTime.AddSeconds(AdValidityTimeInSeconds) < DateTime.Now &&
                    NativeAds.Any()) || NativeAds.Count == 0;
        }

        public void ShowNativeAds()
        {
            if (!_adsCycleService.AdsEligible())
                return;

            // Cached ads are older than 60 seconds. A load is requested, and its completion action
            // clears the list and retries the show. NativeAdListener runs that action before it
            // adds the new ad and updates LastNativeAdLoadTime, so the retry sees an empty list
            // and takes the load branch below.
            if (LastNativeAdLoadTime.AddSeconds(AdValidityTimeInSeconds) < DateTime.Now && NativeAds.Count != 0)
            {
                LoadNativeAds(() =>
                {
                    NativeAds.Clear();
                    ShowNativeAds();
                });
                return;
            }

            // The cache is empty, so a load starts and this method runs again when an ad arrives.
            if (NativeAds.Count == 0)
            {
                LoadNativeAds(ShowNativeAds);
                return;
            }
            
            var activity = CrossCurrentActivity.Current.Activity;
            // This wrapper becomes the parent that the fragment layout is inflated into.
            var adView = new NativeAdView(Android.App.Application.Context);
            var root = activity.FindViewById<LinearLayout>(Resource.Id.linearLayoutNativeAdsHolder);

            // A view tagged NativeAdsFragmentLayout means an ad is already in the holder, so a
            // second one is not added.
            if (root != null && root.FindViewWithTag("NativeAdsFragmentLayout") != null)
                return;

            // Next(2) returns 0 or 1. A 1 picks the first ad in the list, a 0 the last. With one
            // cached ad, both give the same ad.
            var data = new Random().Next(2) == 1 ? NativeAds.First() : NativeAds.Last();

            // With a parent given and the default attachToRoot, Inflate returns the parent. So
            // xView is the adView wrapper with the layout inside it, which is why the cast to
            // NativeAdView holds.
            var xView = (NativeAdView?)LayoutInflater.From(Android.App.Application.Context)?.Inflate(Resource.Layout.AdsNativeFragment, adView);

            if (xView == null)
                return;

            // The tag marks this view for the duplicate check above.
            xView.Tag = "NativeAdsFragmentLayout";
            // Each asset view is registered on the NativeAdView so the SDK can tie clicks and
            // impressions to it.
            xView.MediaView = (MediaView)xView.FindViewById(Resource.Id.nativeAdMediaView);
            xView.HeadlineView = xView.FindViewById(Resource.Id.nativeAdHeadline);
            xView.BodyView = xView.FindViewById(Resource.Id.nativeAdBody);
            xView.CallToActionView = xView.FindViewById(Resource.Id.nativeAdCallToActionBtn);
            xView.IconView = xView.FindViewById(Resource.Id.nativeAdIcon);
            xView.PriceView = xView.FindViewById(Resource.Id.nativeAdPrice);
            xView.StarRatingView = xView.FindViewById(Resource.Id.nativeAdRatingBar);
            xView.StoreView = xView.FindViewById(Resource.Id.nativeAdStore);
            xView.AdvertiserView = xView.FindViewById(Resource.Id.nativeAdAdvertiser);

            ((TextView)xView.HeadlineView).Text = data.Headline;

            xView.MediaView = xView.MediaView;

            // A missing text asset is made Invisible, so its space stays in the layout.
            if (data.Body == null)
            {
                xView.BodyView.Visibility = ViewStates.Invisible;
            }
            else
            {
                xView.BodyView.Visibility = ViewStates.Visible;
                ((TextView)xView.BodyView).Text = data.Body;
            }

            if (data.CallToAction == null)
            {
                xView.CallToActionView.Visibility = ViewStates.Invisible;
            }
            else
            {
                xView.CallToActionView.Visibility = ViewStates.Visible;
                ((Button)xView.CallToActionView).Text = data.CallToAction;
            }

            // A missing icon is set to Gone, so its space collapses, unlike the other assets.
            if (data.Icon == null)
            {
                xView.IconView.Visibility = ViewStates.Gone;
            }
            else
            {
                ((ImageView)xView.IconView).SetImageDrawable(data.Icon.Drawable);
                xView.IconView.Visibility = ViewStates.Visible;
            }

            if (data.Price == null)
            {
                xView.PriceView.Visibility = ViewStates.Invisible;
            }
            else
            {
                xView.PriceView.Visibility = ViewStates.Visible;
                ((TextView)xView.PriceView).Text = data.Price;
            }

            if (data.Store == null)
            {
                xView.StoreView.Visibility = ViewStates.Invisible;
            }
            else
            {
                xView.StoreView.Visibility = ViewStates.Visible;
                ((TextView)xView.StoreView).Text = data.Store;
            }

            if (data.StarRating == null)
            {
                xView.StarRatingView.Visibility = ViewStates.Invisible;
            }
            else
            {
                ((RatingBar)xView.StarRatingView).Rating = data.StarRating.FloatValue();
                xView.StarRatingView.Visibility = ViewStates.Visible;
            }

            // The advertiser view is the only asset view checked for null before use.
            if (data.Advertiser == null)
            {
                if (xView.AdvertiserView != null) xView.AdvertiserView.Visibility = ViewStates.Invisible;
            }
            else
            {
                if (xView.AdvertiserView != null)
                {
                    ((TextView)(xView.AdvertiserView)).Text = data.Advertiser;
                    xView.AdvertiserView.Visibility = ViewStates.Visible;
                }
            }

            // SetNativeAd runs after the asset views are filled and registered. The holder is made
            // visible only here, when the ad is attached. Without a holder, nothing is shown.
            if (root != null)
            {
                root.Visibility = ViewStates.Visible;
                xView.SetNativeAd(data);
                root.AddView(xView);
            }
        }

        public void LoadAndShowAppOpenAd(Action adShown, Action adNotShown)
        {
        }

        public void LoadRewardedVideo()
        {
        }

        public void ShowRewardedVideo()
        {
        }


        /// <summary>
        /// Anchored adaptive banners take a width in dp: the pixel width divided by the density,
        /// truncated. For example, 1080 px at density 2.75 gives 392.7, so 392.
        /// </summary>
        private AdSize GetAdaptiveBannerAdSize(Activity activity)
        {
            var display = activity.WindowManager?.DefaultDisplay;
            var outMetrics = new Android.Util.DisplayMetrics();

            if ((int)Build.VERSION.SdkInt >= 30)
            {
                display?.GetMetrics(outMetrics);
            }
            else
            {
                display?.GetMetrics(outMetrics);
            }

            var density = outMetrics.Density;
            var adWidthPixels = outMetrics.WidthPixels;
            var adWidth = (int)(adWidthPixels / density);
            return AdSize.GetCurrentOrientationAnchoredAdaptiveBannerAdSize(activity,
                adWidth);
        }

        /// <summary>
        /// Gets loaded native ads through IOnNativeAdLoadedListener and load failures through
        /// AdListener.
        /// </summary>
        public class NativeAdListener : AdListener, NativeAd.IOnNativeAdLoadedListener
        {
            private readonly Action _adsLoaded;

            public NativeAdListener([CanBeNull] Action adsLoaded)
            {
                _adsLoaded = adsLoaded;
            }

            public void OnNativeAdLoaded(NativeAd nativeAds)
            {
                // The completion action runs before this ad is appended. In the stale branch of
                // ShowNativeAds, the list is cleared first and then holds this new ad.
                _adsLoaded?.Invoke();
                NativeAds.Add(nativeAds);
                LastNativeAdLoadTime = DateTime.Now;
            }

            public override void OnAdFailedToLoad(LoadAdError p0)
            {
                // The counter stays at 3 once it gets there.
                if (FailedLoadCountNative == 3)
                {
                    return;
                }
                FailedLoadCountNative++;
            }
        }
    }

    /// <summary>
    /// Stores a loaded interstitial in the static field and attaches a new
    /// InterstitialFullScreenContentCallback, whose actions ShowInterstitialAds fills in later. A
    /// failed load leaves any ad already held in place.
    /// </summary>
    public class MyInterstitialAdLoadCallback : Android.Gms.Ads.Hack.InterstitialAdLoadCallback
    {
        public override void OnInterstitialAdLoaded(InterstitialAd interstitialAd)
        {
            base.OnInterstitialAdLoaded(interstitialAd);
            DroidAdmobAdsService.Interstitial = interstitialAd;
            DroidAdmobAdsService.Interstitial.FullScreenContentCallback = new InterstitialFullScreenContentCallback();
        }

        public override void OnAdFailedToLoad(LoadAdError p0)
        {
        }
    }

    /// <summary>
    /// Turns SDK full-screen events into settable actions and is shared by interstitial and
    /// rewarded ads. AdShowing fires when the ad is shown, while AdShownAction and then
    /// AdDismissedAction fire when it is dismissed.
    /// </summary>
    public class InterstitialFullScreenContentCallback : FullScreenContentCallback
    {
        public Action AdShownAction { get; set; }
        public Action AdDismissedAction { get; set; }
        public Action AdShowing { get; set; }
        public Action AdFailedAction { get; set; }

        public override void OnAdShowedFullScreenContent()
        {
            base.OnAdShowedFullScreenContent();
            AdShowing?.Invoke();
        }

        public override void OnAdDismissedFullScreenContent()
        {
            base.OnAdDismissedFullScreenContent();
            AdShownAction?.Invoke();
            AdDismissedAction?.Invoke();
        }

        public override void OnAdImpression()
        {
            base.OnAdImpression();
        }

        public override void OnAdFailedToShowFullScreenContent(AdError p0)
        {
            base.OnAdFailedToShowFullScreenContent(p0);
            AdFailedAction?.Invoke();
        }
    }

    /// <summary>
    /// Same storing pattern as the interstitial callback, and failed loads are also reported
    /// through TrackAdFailure with AdType.Rewarded.
    /// </summary>
    public class MyRewardedAdLoadCallback : Android.Gms.Ads.Hack.RewardedAdLoadCallback
    {
        private readonly IAppCenterService _appCenterService;

        public MyRewardedAdLoadCallback(IAppCenterService appCenterService)
        {
            _appCenterService = appCenterService;
        }

        public override void OnRewardedAdLoaded(RewardedAd rewardedAd)
        {
            base.OnRewardedAdLoaded(rewardedAd);
            DroidAdmobAdsService.RewardedAd = rewardedAd;
            DroidAdmobAdsService.RewardedAd.FullScreenContentCallback = new InterstitialFullScreenContentCallback();
        }

        public override void OnAdFailedToLoad(LoadAdError p0)
        {
            base.OnAdFailedToLoad(p0);
            _appCenterService.TrackAdFailure(AdType.Rewarded, p0);
        }
    }

    /// <summary>
    /// Wraps a managed Action as the Java reward listener that is passed to RewardedAd.Show.
    /// </summary>
    public class MyOnUserEarnedRewardListener : Java.Lang.Object, IOnUserEarnedRewardListener
    {
        private readonly Action _onRewardGained;

        public MyOnUserEarnedRewardListener(Action onRewardGained)
        {
            _onRewardGained = onRewardGained;
        }

        public void OnUserEarnedReward(IRewardItem p0)
        {
            _onRewardGained?.Invoke();
        }
    }

    public class MyInitializationListener : Java.Lang.Object, IOnInitializationCompleteListener
    {
        public void OnInitializationComplete(IInitializationStatus p0)
        {
            foreach (var entry in p0.AdapterStatusMap)
            {
            }
        }
    }

    /// <summary>
    /// Holds at most one app open ad. IsLoadingAd and IsShowingAd stop loads and shows from
    /// overlapping. An ad counts as usable for two hours after it loads.
    /// </summary>
    public class AppOpenAdManager
    {
        private const int AppOpenAdValidityTimeInSeconds = 60;
        public bool IsLoadingAd = false;
        public bool IsShowingAd = false;
        /// <summary>
        /// Milliseconds on the DateTime tick scale, computed as Ticks / TicksPerMillisecond and set
        /// in AdLoadCallback.OnAdLoaded.
        /// </summary>
        public long LoadTime = 0;
        public long LastShowedTime = 0;
        public AppOpenAd AppOpenAdInstance;

        public void LoadAd(Context context)
        {
            // Prevents a second load while one is pending or a usable ad is already held.
            if (IsLoadingAd || IsAdAvailable())
            {
                return;
            }

            IsLoadingAd = true;
            var request = new AdRequest.Builder().Build();
            // The result reaches AdLoadCallback, which clears IsLoadingAd on both success and
            // failure.
            AppOpenAd.Load(context, AdUnits.AppOpenAd, request, 1, new AdLoadCallback(this));
        }

        public void ShowAdIfAvailable(Activity activity, Action onShowAdCompleteListener)
        {
            if (IsShowingAd)
            {
                Android.Util.Log.Debug(nameof(AppOpenAdManager), "The app open ad is already showing.");
                return;
            }

            // No usable ad, so the caller continues at once and a load starts for the next
            // opportunity.
            if (!IsAdAvailable())
            {
                Android.Util.Log.Debug(nameof(AppOpenAdManager), "The app open ad is not ready yet.");
                onShowAdCompleteListener?.Invoke();
                LoadAd(activity);
                return;
            }

            if (LastShowedTime + 60000 > DateTime.UtcNow.Ticks)
            {
                return;
            }

            // A new callback for each show carries this call's completion action.
            AppOpenAdInstance.FullScreenContentCallback = new AdOpenFullScreenContentCallback(this, onShowAdCompleteListener);
            // The banner flag is set before Show so that ShowBannerAds hides banners while the ad
            // is up.
            IoCProvider.Resolve<IAdsService>().IsBannerAddClosedForAppOpenAd = true;
            IsShowingAd = true;
            AppOpenAdInstance.Show(activity);
            LastShowedTime = DateTime.UtcNow.Ticks;
        }

        private bool WasLoadTimeLessThanNHoursAgo(long numHours)
        {
            // Both operands are in milliseconds. For numHours 2 the limit is 2 × 3,600,000 =
            // 7,200,000 ms, so an ad loaded three hours ago (10,800,000 ms) is no longer
            // available.
            var dateDifference = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond - LoadTime;
            var numMilliSecondsPerHour = 3600000;
            return dateDifference < numMilliSecondsPerHour * numHours;
        }

        public bool IsAdAvailable()
        {
            return AppOpenAdInstance != null && WasLoadTimeLessThanNHoursAgo(2);
        }

        /// <summary>
        /// Subclass of MyAppOpenAdLoadCallback, whose bound OnAdLoaded hands the loaded ad to this
        /// override.
        /// </summary>
        private class AdLoadCallback : MyAppOpenAdLoadCallback
        {
            private readonly AppOpenAdManager _manager;

            public AdLoadCallback(AppOpenAdManager manager)
            {
                _manager = manager;
            }

            public override void OnAdLoaded(AppOpenAd ad)
            {
                Android.Util.Log.Debug(nameof(AdLoadCallback), "Ad was loaded.");
                _manager.IsLoadingAd = false;
                _manager.AppOpenAdInstance = ad;
                _manager.LoadTime = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
            }

            public override void OnAdFailedToLoad(LoadAdError loadAdError)
            {
                Android.Util.Log.Debug(nameof(AdLoadCallback), loadAdError.Message);
                _manager.IsLoadingAd = false;
            }
        }

        private class AdOpenFullScreenContentCallback : FullScreenContentCallback
        {
            private readonly AppOpenAdManager _manager;
            private readonly Action _onShowAdCompleteListener;

            public AdOpenFullScreenContentCallback(AppOpenAdManager manager, Action onShowAdCompleteListener)
            {
                _manager = manager;
                _onShowAdCompleteListener = onShowAdCompleteListener;
            }

            public override void OnAdDismissedFullScreenContent()
            {
                base.OnAdDismissedFullScreenContent();
                Android.Util.Log.Debug(nameof(AdOpenFullScreenContentCallback), "Ad dismissed fullscreen content.");
                // Clearing the instance before LoadAd lets LoadAd pass its IsAdAvailable check, so
                // the replacement load really starts.
                _manager.AppOpenAdInstance = null;
                _manager.IsShowingAd = false;
                _onShowAdCompleteListener?.Invoke();
                _manager.LoadAd(CrossCurrentActivity.Current.Activity);
                // The banner flag is cleared on dismissal or a failed show.
                IoCProvider.Resolve<IAdsService>().IsBannerAddClosedForAppOpenAd = false;
            }

            public override void OnAdFailedToShowFullScreenContent(AdError p0)
            {
                base.OnAdFailedToShowFullScreenContent(p0);
                Android.Util.Log.Debug(nameof(AdOpenFullScreenContentCallback), p0.Message);
                _manager.AppOpenAdInstance = null;
                _manager.IsShowingAd = false;
                _onShowAdCompleteListener?.Invoke();
                _manager.LoadAd(CrossCurrentActivity.Current.Activity);
                IoCProvider.Resolve<IAdsService>().IsBannerAddClosedForAppOpenAd = false;
            }

            public override void OnAdShowedFullScreenContent()
            {
                base.OnAdShowedFullScreenContent();
                Android.Util.Log.Debug(nameof(AdOpenFullScreenContentCallback), "Ad showed fullscreen content.");
                // Sets the flag again once the ad is actually on screen, on top of the setting in
                // ShowAdIfAvailable.
                IoCProvider.Resolve<IAdsService>().IsBannerAddClosedForAppOpenAd = true;
            }
        }
    }
}
