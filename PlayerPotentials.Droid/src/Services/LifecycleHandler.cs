/*
 * Counts started activities to detect when the app returns to the foreground, and on that
 * transition loads configuration once, registers an ad provider once, and asks the app-open ad
 * manager to show an ad when the ads cycle service says ads are eligible. The counter and the
 * configuration-change flag work together so that an activity recreated by a rotation is not taken
 * as a foreground return. Every other lifecycle callback is empty.
 */
using Android.App;
using Android.OS;
using MvvmCross;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Droid.Services.AdsServices;
using Plugin.CurrentActivity;

namespace PlayerPotentials.Droid.Services
{
    public class LifecycleHandler : Java.Lang.Object, Application.IActivityLifecycleCallbacks
    {
        private readonly AppOpenAdManager _appOpenAdManager;
        private IConfigurationService _configurationService;

        // Counter for activities in foreground.
        private int _activityReferences;

        // True if an activity is currently going through a configuration change.
        private bool _isActivityChangingConfigurations;

        public LifecycleHandler(AppOpenAdManager appOpenAdManager)
        {
            _appOpenAdManager = appOpenAdManager;
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
            // Example: from 0 the first start makes 1 and runs the block; a second activity makes
            // 2 and skips it. On rotation the stop sets the flag and drops to 0, so the recreated
            // activity's start reaches 1 but still skips.
            if (++_activityReferences == 1 && !_isActivityChangingConfigurations)
            {
                // When no ads cycle service is registered nothing happens at all, not even the
                // configuration load.
                if (Mvx.IoCProvider.CanResolve<IAdsCycleService>())
                {
                    var adsCycleService = Mvx.IoCProvider.Resolve<IAdsCycleService>();
                    if (adsCycleService != null)
                    {
                        // Config is loaded once, on the first foreground start.
                        if (_configurationService == null)
                        {
                            _configurationService = Mvx.IoCProvider.Resolve<IConfigurationService>();
                            _configurationService.LoadConfig();
                        }

                        // The provider is picked once, for pro users too (screens resolve it and each
                        // of its methods checks eligibility); later starts reuse whatever was
                        // registered. Unity is used when Play services are unavailable, AdMob otherwise.
                        if (!Mvx.IoCProvider.CanResolve<IAdsService>())
                        {
                            if (!_configurationService.IsGooglePlayServiceAvailable)
                            {
                                Mvx.IoCProvider.ConstructAndRegisterSingleton<IAdsService, DroidUnityAdsService>();
                            }
                            else
                            {
                                Mvx.IoCProvider.ConstructAndRegisterSingleton<IAdsService, DroidAdmobAdsService>();
                            }
                        }

                        // The ad is shown on the activity from CrossCurrentActivity, not on the
                        // activity passed to this callback.
                        if (adsCycleService.AdsEligible())
                            _appOpenAdManager.ShowAdIfAvailable(CrossCurrentActivity.Current.Activity, OnShowAdCompleteListener);
                    }
                }
            }
        }

        /// <summary>
        /// Passed as the completion callback, so nothing runs once the ad finishes.
        /// </summary>
        private void OnShowAdCompleteListener()
        {
        }

        public void OnActivityStopped(Activity activity)
        {
            // The flag comes from the activity being stopped and is read by the next
            // OnActivityStarted.
            _isActivityChangingConfigurations = activity.IsChangingConfigurations;
            _activityReferences--;
        }
    }
}
