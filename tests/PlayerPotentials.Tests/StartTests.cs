/*
 * Checks a plain start: the main screen on top, the Droid implementations resolved for the
 * platform, popup and ads services, and players_v1.db3 present in the Documents folder under Home.
 */
using System.IO;
using MvvmCross;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.ViewModels.Main;
using PlayerPotentials.Droid.Services;
using Xunit;

namespace PlayerPotentials.Tests
{
    public class StartTests : TestApp
    {
        [Fact]
        public void TheAppStartsOnTheMainScreenWithTheDroidServicesAndTheBundledDatabase()
        {
            StartApp();

            Assert.IsType<MainViewModel>(Top);
            Assert.IsType<DroidPlatformService>(Mvx.IoCProvider.Resolve<IPlatformService>());
            Assert.IsType<DroidPopupService>(Mvx.IoCProvider.Resolve<IPopupService>());
            Assert.IsType<DroidAdmobAdsService>(Mvx.IoCProvider.Resolve<IAdsService>());
            Assert.True(File.Exists(Path.Combine(Home, "Documents", "players_v1.db3")));
        }
    }
}
