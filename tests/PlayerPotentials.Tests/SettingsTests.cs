using MvvmCross;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.Services;
using Xunit;

namespace PlayerPotentials.Tests
{
    public class SettingsTests : TestApp
    {
        [Fact]
        public void SettingsSavedByTheServiceAreReadBackByANewService()
        {
            InitializeCore();
            var settingsService = Mvx.IoCProvider.Resolve<ISettingsService>();
            settingsService.Settings.CurrencyType = CurrencyType.Pound;
            settingsService.Settings.MeasurementType = MeasurementType.Imperial;
            settingsService.Settings.MaxSearchResults = 50;
            settingsService.Save();

            var reloaded = new SettingsService().Settings;

            Assert.Equal(CurrencyType.Pound, reloaded.CurrencyType);
            Assert.Equal(MeasurementType.Imperial, reloaded.MeasurementType);
            Assert.Equal(50, reloaded.MaxSearchResults);
            Assert.Equal("en-US", reloaded.Language.LocaleString);
        }
    }
}
