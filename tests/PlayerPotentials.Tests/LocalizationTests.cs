/*
 * Checks that texts resolved through the MvvmCross text provider switch to Turkish once the
 * settings screen's language command runs. It also checks that a key the chosen language lacks
 * comes back as a marker string naming that key.
 */
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Localization;
using PlayerPotentials.Core.ViewModels;
using Xunit;

namespace PlayerPotentials.Tests
{
    public class LocalizationTests : TestApp
    {
        [Fact]
        public void TextsFollowTheLanguageChosenOnTheSettingsScreen()
        {
            InitializeCore();
            var textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
            Assert.Equal("Overall", textProvider.GetText("", "", "Main.Overall"));
            Assert.Equal("Search", textProvider.GetText("", "", "Main.Search"));

            var settingsScreen = Mvx.IoCProvider.IoCConstruct<SettingsFragmentViewModel>();
            // The provider resolved before this command is the one asserted on below, so the
            // switch takes effect without resolving it again.
            settingsScreen.LanguageChangedCommand.Execute("tr-TR");

            Assert.Equal("Gen", textProvider.GetText("", "", "Main.Overall"));
            Assert.Equal("Ara", textProvider.GetText("", "", "Main.Search"));
            Assert.Equal("Non Existed Language - Key:Main.Nothing", textProvider.GetText("", "", "Main.Nothing"));
        }
    }
}
