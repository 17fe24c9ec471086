/*
 * Opens the settings screen from the menu and changes every setting through its commands. It
 * checks that the drawer titles switch to Turkish while the app runs, and that the service
 * resolved after a restart, and the titles, still hold the choices.
 */
using System.Threading.Tasks;
using Google.Android.Material.Navigation;
using MvvmCross;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.ViewModels;
using PlayerPotentials.Core.ViewModels.Menu;
using PlayerPotentials.Core.ViewModels.Settings;
using PlayerPotentials.Droid;
using Xunit;

namespace PlayerPotentials.Tests
{
    public class SettingsScreenTests : TestApp
    {
        [Fact]
        public async Task SettingsChosenFromTheMenuAreSavedAtOnceAndStillInForceAfterARestart()
        {
            StartApp();
            await Shown<MenuViewModel>().ShowSettingsCommand.ExecuteAsync();
            var settings = Assert.IsType<SettingsFragmentViewModel>(Top);
            // The settings fragment's view model is on top, while a SettingsViewModel is also
            // among the shown screens.
            Assert.Contains(Presenter.Shown, v => v is SettingsViewModel);

            settings.LanguageChangedCommand.Execute("tr-TR");
            settings.MeasurementTypeChangedCommand.Execute(MeasurementType.Imperial);
            settings.CurrencyTypeChangedCommand.Execute(CurrencyType.Pound);
            settings.MaxSearchResultChangedCommand.Execute(50);
            settings.PersonalizedAdsChangedCommand.Execute(false);
            // Checked before any restart, so the drawer's titles change while the app keeps
            // running.
            Assert.Equal("Ayarlar", MenuTitle(Resource.Id.nav_settings));
            Assert.Equal("Veri Tabanı", MenuTitle(Resource.Id.nav_database));

            RestartApp();

            // Resolved again after the restart, so these values are the ones the restarted app
            // holds.
            var saved = Mvx.IoCProvider.Resolve<ISettingsService>().Settings;
            Assert.Equal(("tr-TR", MeasurementType.Imperial, CurrencyType.Pound, 50, false),
                (saved.Language.LocaleString, saved.MeasurementType, saved.CurrencyType, saved.MaxSearchResults, saved.ShowPersonalizedAds));
            Assert.Equal("Ayarlar", MenuTitle(Resource.Id.nav_settings));
        }

        /// <summary>
        /// Reads the title the drawer shows for one menu item, through the activity's
        /// NavigationView.
        /// </summary>
        private static string MenuTitle(int itemId) =>
            Activity.FindViewById<NavigationView>(Resource.Id.navigation).Menu.FindItem(itemId).TitleFormatted.ToString();
    }
}
