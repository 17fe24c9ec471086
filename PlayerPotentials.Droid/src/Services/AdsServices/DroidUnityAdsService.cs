/*
 * Implements IAdsService on the Unity Ads SDK, serving banners and interstitials only; the
 * rewarded, native and app-open members do nothing beyond reporting app-open ads as not shown.
 * Every display request is gated by IAdsCycleService eligibility, and interstitials also by its
 * cycle counter, which is reverted whenever no ad ends up showing. Banners go into the current
 * activity's MainLL container and are removed from it by HideBannerAds.
 */
using Android.Widget;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;
using System;
using System.Threading.Tasks;
using static Com.Unity3d.Ads.UnityAds;
using Plugin.CurrentActivity;
using Com.Unity3d.Ads;
using Com.Unity3d.Services.Banners;
using Android.Views;

namespace PlayerPotentials.Droid.Services.AdsServices
{
    public class DroidUnityAdsService : IAdsService
    {
        private readonly IAdsCycleService _adsCycleService;
        private BannerView _bannerView;
        private readonly string _unityGameID = "YOUR_UNITY_GAME_ID";
        private readonly bool _isTestMode = true;
        private readonly string _bannerId = "Banner_Android";
        private readonly string _interstitialId = "Interstitial_Android";

        /// <summary>
        /// One listener instance is shared by every banner this service creates; its callbacks are
        /// empty.
        /// </summary>
        private readonly UnityBannerListener _bannerListener = new Services.AdsServices.DroidUnityAdsService.UnityBannerListener();


        public DroidUnityAdsService(IAdsCycleService adsCycleService)
        {
            _adsCycleService = adsCycleService;
        }


        public bool AppWentBackground { get; set; }

        public void ShowBannerAds(AdScope adScope)
        {

            // For ineligible users this call neither initialises the SDK nor creates a banner.
            if (!_adsCycleService.AdsEligible()) return;

            var activity = CrossCurrentActivity.Current.Activity;

            // Initialisation runs on every banner request.
            Com.Unity3d.Ads.UnityAds.Initialize(activity.ApplicationContext, _unityGameID, _isTestMode);

            // When the layout lacks this container, the banner below is still created and loaded
            // but not added anywhere.
            var frameLayout = (ViewGroup)activity.FindViewById<LinearLayout>(Resource.Id.MainLL);

            // A banner already in the container stays, so repeated calls add no second one.
            if (frameLayout != null && _bannerView?.Parent == frameLayout) return;

            // A fresh 320 by 50 banner replaces the field's earlier reference each time the check
            // above lets the call through.
            _bannerView = new BannerView(activity, _bannerId, new UnityBannerSize(320, 50));


            _bannerView.SetHorizontalGravity(GravityFlags.Center);

            _bannerView.SetListener(_bannerListener);
            _bannerView.Load();

            frameLayout?.AddView(_bannerView);
        }

        public Task<object> LoadInterstitialAds(AdScope adScope)
        {
            return default;
        }

        public Task ShowInterstitialAds(Action interstitialDismissed = null, Action noAdsShown = null, Action onInterstitialStarted = null, AdCycleType adCycleType = AdCycleType.Interstitial, AdScope adScope = AdScope.None)
        {
            if (!_adsCycleService.AdsEligible()) return Task.CompletedTask;


            // The cycle service decides whether an interstitial is due at this point.
            if (!_adsCycleService.CanShowInterstitialAds()) return Task.CompletedTask;

            // IsInitialized is the SDK's static flag; in this class only ShowBannerAds calls
            // Initialize, so without an earlier banner request the counter is reverted and nothing
            // shows.
            if (IsInitialized)
            {
                var activity = CrossCurrentActivity.Current.Activity;

                _adsCycleService.ResetInterstitialAdsCycleCounterOnNewSession();

                // A new listener per show carries this call's callbacks, so each show reports to
                // the call that started it.
                var _interstitialListener = new UnityInterstitialListener();

                // Despite its name, interstitialDismissed runs when the SDK reports the show as
                // complete.
                _interstitialListener.OnAdShown = interstitialDismissed;

                // A failed show undoes the counter step and tells the caller no ad appeared.
                _interstitialListener.OnAdFailed = () =>
                {
                    _adsCycleService.RevertInterstitialAdsCounter();
                    noAdsShown?.Invoke();
                };

                Show(activity, _interstitialId, _interstitialListener);
            }
            else _adsCycleService.RevertInterstitialAdsCounter();

            // Completes immediately; the outcome arrives later through the listener callbacks.
            return Task.CompletedTask;

        }

        public void HideBannerAds()
        {
            var adContainer = CrossCurrentActivity.Current.Activity.FindViewById<LinearLayout>(Resource.Id.MainLL);

            if (adContainer == null) return;

            // Walks backwards so removing a child does not shift the indexes still to be visited;
            // every BannerView in the container is removed, not just the last one created.
            for (int i = adContainer.ChildCount - 1; i >= 0; i--)
            {
                var child = adContainer.GetChildAt(i);
                if (child is BannerView)
                    adContainer.RemoveView(child);
            }

            return;

        }

        public void LoadRewardedAds(AdScope adScope = AdScope.Main)
        {

        }
        public void ShowRewardedAds(Action OnRewardGained, Action noAdsShown = null, Action didAdAppear = null, AdScope adScope = AdScope.Main)
        {

        }

        public void LoadNativeAds(Action AdsLoadedAction = null)
        {
        }

        public void ShowNativeAds()
        {
        }

        public void LoadAndShowAppOpenAd(Action AdShown, Action adNotShown)
        {
            // The caller's not-shown path runs at once, since no app-open ad is offered here.
            adNotShown?.Invoke();
        }

        public bool IsBannerAddClosedForAppOpenAd { get; set; }

        private class UnityBannerListener : Java.Lang.Object, BannerView.IListener
        {
            public void OnBannerClick(BannerView p0)
            {
            }

            public void OnBannerFailedToLoad(BannerView p0, BannerErrorInfo p1)
            {
            }

            public void OnBannerLeftApplication(BannerView p0)
            {
            }

            public void OnBannerLoaded(BannerView p0)
            {
            }
        }

        private class UnityInterstitialListener : Java.Lang.Object, Com.Unity3d.Ads.IUnityAdsShowListener
        {
            public Action OnAdShown { get; set; }

            public Action OnAdFailed { get; set; }

            public void OnUnityAdsShowClick(string placementId)
            {
            }

            public void OnUnityAdsShowComplete(string placementId, UnityAds.UnityAdsShowCompletionState state)
            {
                OnAdShown?.Invoke();
            }

            public void OnUnityAdsShowFailure(string placementId, UnityAds.UnityAdsShowError error, string message)
            {
                OnAdFailed?.Invoke();

            }

            public void OnUnityAdsShowStart(string placementId)
            {
            }
        }
    }
}
