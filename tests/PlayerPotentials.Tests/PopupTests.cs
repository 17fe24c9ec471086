/*
 * Starts and restarts the app, then checks that the personalized-ads alert was printed once, that
 * the setting stays on, and that no popup screen was shown.
 */
using System.Text.RegularExpressions;
using MvvmCross;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.ViewModels;
using Xunit;

namespace PlayerPotentials.Tests
{
    public class PopupTests : TestApp
    {
        /// <summary>
        /// The tracking consent popup is iOS's: Android's popup service never finds it eligible.
        /// </summary>
        [Fact]
        public void ThePersonalisedAdsPromptShowsOnTheFirstStartOnlyAndNoTrackingPopupOnAndroid()
        {
            var output = CaptureOutput();
            StartApp();
            Assert.True(Mvx.IoCProvider.Resolve<ISettingsService>().Settings.ShowPersonalizedAds);

            RestartApp();

            // The output captured before the first start also covers the restart, so exactly one
            // match means the restart did not prompt again.
            Assert.Single(Regex.Matches(output.ToString(), "Alert: Information\nThis app shows personalized ads"));
            Assert.True(Mvx.IoCProvider.Resolve<ISettingsService>().Settings.ShowPersonalizedAds);
            Assert.DoesNotContain(Presenter.Shown, v => v is PopupViewModel);
        }
    }
}
