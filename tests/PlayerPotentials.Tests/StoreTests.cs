using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Navigation;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.ViewModels;
using PlayerPotentials.Core.ViewModels.Menu;
using Plugin.InAppBilling;
using Xunit;

namespace PlayerPotentials.Tests
{
    public class StoreTests : TestApp
    {
        /// <summary>
        /// The cast reaches the test hooks AddProduct, AddPurchase and Clear, which the
        /// IInAppBilling interface does not declare.
        /// </summary>
        private static InAppBillingImplementation Billing => (InAppBillingImplementation)CrossInAppBilling.Current;

        [Fact]
        public async Task TheUnpaidStoreLeavesProModeOffAndTellsTheUserUntilAPurchaseIsRestored()
        {
            StartApp();
            var output = CaptureOutput();
            var menu = Shown<MenuViewModel>();
            await menu.ProModeCommand.ExecuteAsync();
            await menu.RestorePurchasesCommand.ExecuteAsync();
            await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<SubscriptionViewModel>();
            var subscription = Assert.IsType<SubscriptionViewModel>(Top);
            await subscription.SubscribeCommand.ExecuteAsync();
            await subscription.TermsOfUseOpen.ExecuteAsync();
            await subscription.PrivacyPolicyOpen.ExecuteAsync();

            Assert.Equal("N/A", subscription.Price);
            // Exactly two of the store actions above print the unreachable-service toast; a third
            // would fail this count.
            Assert.Equal(2, Regex.Matches(output.ToString(), "Toast: The in-app payment service cannot be reached").Count);
            Assert.Contains("Browser: open https://studio.example/mobileapps/termsofuse/", output.ToString());
            Assert.Contains("Browser: open https://studio.example/mobileapps/privacypolicy/", output.ToString());
            Assert.False(menu.IsProModeActive);
            Assert.True(Mvx.IoCProvider.Resolve<IAdsCycleService>().AdsEligible());
            Assert.True(BannerShown);

            try
            {
                Billing.AddProduct(new InAppBillingProduct { ProductId = "pro_mode", LocalizedPrice = "€29.99" }, ItemType.Subscription);
                // IsAcknowledged is left false, so the restored purchase is one the store has not
                // yet acknowledged.
                Billing.AddPurchase(new InAppBillingPurchase { ProductId = "pro_mode", PurchaseToken = "t", State = PurchaseState.Purchased }, ItemType.Subscription);
                await menu.RestorePurchasesCommand.ExecuteAsync();
                // Once the subscription is owned, the price label reads Active instead of the
                // product's price.
                Assert.Equal((true, true, "Active"), (menu.IsProModeActive, menu.IsRemoveAdsActive, menu.ProModePrice));
            }
            finally
            {
                Billing.Clear();
            }
        }

        [Fact]
        public async Task APurchaseOnTheSubscriptionScreenTurnsProModeOnAndHidesTheBanners()
        {
            // MicrosPrice 29990000 is 29.99 currency units; 29.99 / 12 = 2.499..., shown below as
            // 2.50 per month.
            Billing.AddProduct(new InAppBillingProduct { ProductId = "pro_mode", LocalizedPrice = "€29.99", MicrosPrice = 29990000 }, ItemType.Subscription);
            try
            {
                Console.SetIn(new StringReader("ok\nyes\n"));
                StartApp();
                Assert.True(BannerShown);
                await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<SubscriptionViewModel>();
                var subscription = Assert.IsType<SubscriptionViewModel>(Top);
                Assert.Equal("Current price: €29.99 per year (2.50 per month)", subscription.Price);

                await subscription.SubscribeCommand.ExecuteAsync();

                // After the purchase the subscription screen is no longer shown, and the menu
                // reads pro mode as active.
                Assert.DoesNotContain(subscription, Presenter.Shown);
                var menu = Shown<MenuViewModel>();
                Assert.Equal((true, "Active"), (menu.IsProModeActive, menu.ProModePrice));
                // With pro mode on, ads are no longer eligible and the banner is hidden.
                Assert.False(Mvx.IoCProvider.Resolve<IAdsCycleService>().AdsEligible());
                Assert.False(BannerShown);
            }
            finally
            {
                Billing.Clear();
            }
        }
    }
}
