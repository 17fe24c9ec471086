/*
 * Drives the whole app through the test host and checks its ads in two ways: what is on screen,
 * such as BannerShown and the views in the ad holders, and the "[ad] ..." lines the ad services
 * write to the output that CaptureOutput records from the moment it is called. Each test begins
 * with StartApp and moves through the app with view-model commands. Shared state, such as the
 * billing purchases, the static ad slots on DroidAdmobAdsService and an environment variable, is
 * set inside the test, and the billing and environment changes are undone in finally blocks.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using AndroidHost;
using Com.Unity3d.Services.Banners;
using MvvmCross;
using MvvmCross.Commands;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.ViewModels;
using PlayerPotentials.Core.ViewModels.Main;
using PlayerPotentials.Core.ViewModels.Menu;
using PlayerPotentials.Droid;
using PlayerPotentials.Droid.Services;
using PlayerPotentials.Droid.Services.AdsServices;
using PlayerPotentials.Droid.Views;
using Plugin.InAppBilling;
using Xunit;

namespace PlayerPotentials.Tests
{
    public class AdsTests : TestApp
    {
        [Fact]
        public async Task BannersShowOnAdScreensHideWhileTheDrawerIsOpenAndNeverForAProUser()
        {
            // MainActivity publishes NavigationDrawerMessage(true) when the drawer opens and false
            // when it closes, which is what hides the banner and then brings it back.
            StartApp();
            Assert.True(BannerShown);
            var drawer = ((IDrawerActivity)Activity).DrawerLayout;
            drawer.OpenDrawer((int)GravityFlags.Start);
            Assert.False(BannerShown);
            drawer.CloseDrawer((int)GravityFlags.Start);
            Assert.True(BannerShown);

            // The next start of a user who bought pro mode.
            var billing = (InAppBillingImplementation)CrossInAppBilling.Current;
            // A purchased pro_mode subscription is put in the billing store before the restart, so
            // the app sees pro mode from its first screen.
            billing.AddProduct(new InAppBillingProduct { ProductId = "pro_mode" }, ItemType.Subscription);
            billing.AddPurchase(new InAppBillingPurchase { ProductId = "pro_mode", PurchaseToken = "t", State = PurchaseState.Purchased }, ItemType.Subscription);
            try
            {
                // Output is captured before RestartApp so that any ad line written during startup,
                // the settings screen or going home is caught.
                var output = CaptureOutput();
                RestartApp();
                await Shown<MenuViewModel>().ShowSettingsCommand.ExecuteAsync();
                Assert.IsType<SettingsFragmentViewModel>(Top);
                Assert.False(BannerShown);
                Phone.Home();
                // No "[ad]" line at all means neither a banner nor the app-open ad was shown to
                // the pro user.
                Assert.DoesNotContain("[ad]", output.ToString());
            }
            finally
            {
                // Without this, the purchase would stay in the shared billing store for the tests
                // that run after this one.
                billing.Clear();
            }
        }

        [Fact]
        public void LeavingTheAppAndComingBackShowsTheAppOpenAdOnce()
        {
            StartApp();
            // Capturing only after StartApp leaves any startup ad lines out of the count below.
            var output = CaptureOutput();
            Phone.Home();
            // Exactly one ad line appears after going home, and it is the app-open ad.
            Assert.Single(Regex.Matches(output.ToString(), @"\[ad\]"));
            Assert.Contains("[ad] app open ad shown", output.ToString());
        }

        [Fact]
        public void InterstitialsFollowTheCycleCountersAndTheDetailsShowTheNativeAdTheMainScreenLoaded()
        {
            // Clearing the static interstitial and native ad slots makes the counts below start
            // from this test's own startup.
            DroidAdmobAdsService.Interstitial = null;
            DroidAdmobAdsService.NativeAds.Clear();
            StartApp();
            Assert.Single(DroidAdmobAdsService.NativeAds);
            var output = CaptureOutput();
            var menu = Shown<MenuViewModel>();
            // Each of opens 1 to 7 runs the Wonderkids query from the menu and closes that screen.
            // The open's number is kept when the count of "interstitial shown" lines went up
            // during it.
            var shownAt = Enumerable.Range(1, 7).Where(open =>
            {
                var before = Regex.Matches(output.ToString(), @"\[ad\] interstitial shown").Count;
                menu.MenuQueryActionClickCommand.Execute(QueryType.Wonderkids);
                Presenter.Close(Top).Wait();
                return Regex.Matches(output.ToString(), @"\[ad\] interstitial shown").Count > before;
            }).ToList();
            // Interstitials appear only on the 3rd and 7th opens, so the other five opens show
            // none.
            Assert.Equal(new[] { 3, 7 }, shownAt);

            menu.MenuQueryActionClickCommand.Execute(QueryType.Wonderkids);
            var list = Assert.IsType<PlayerListViewModel>(Top);
            list.ItemClickCommand.Execute(list.Items[0]);
            Assert.IsType<PlayerDetailsViewModel>(Top);
            Assert.Contains("[ad] native ad shown", output.ToString());
            // The details screen's holder contains exactly one view: the native ad loaded on the
            // main screen.
            Assert.Equal(1, Activity.FindViewById<LinearLayout>(Resource.Id.linearLayoutNativeAdsHolder).ChildCount);
        }

        [Fact]
        public void OnAPhoneWithoutPlayServicesTheUnityServiceShowsTheBanners()
        {
            // This variable makes the host report that Play services are missing, so the app picks
            // the Unity ads service.
            Environment.SetEnvironmentVariable("ANDROIDHOST_PLAY_SERVICES", "missing");
            try
            {
                var output = CaptureOutput();
                StartApp();
                Assert.False(Mvx.IoCProvider.Resolve<IConfigurationService>().IsGooglePlayServiceAvailable);
                Assert.IsType<DroidUnityAdsService>(Mvx.IoCProvider.Resolve<IAdsService>());
                Assert.Contains("[ad] banner shown (Banner_Android, 320x50)", output.ToString());
                // Each screen that appears asks for the banner again: the one banner stays one.
                ((MainViewModel)Top).SearchCommand.Execute(null);
                WaitForTop<PlayerListViewModel>();
                var banners = Activity.FindViewById<LinearLayout>(Resource.Id.MainLL);
                // After navigating to another screen, MainLL still contains exactly one
                // BannerView.
                Assert.Single(Enumerable.Range(0, banners.ChildCount).Select(banners.GetChildAt).OfType<BannerView>());
            }
            finally
            {
                // Clearing the variable lets later tests find Play services again.
                Environment.SetEnvironmentVariable("ANDROIDHOST_PLAY_SERVICES", null);
            }
        }
    }
}
