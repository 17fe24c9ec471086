/*
 * Backs the settings screen by exposing localized section titles and one command per setting. Each
 * handler writes the chosen value into SettingsService.Settings and saves it at once. A language
 * change also switches the text provider and the resource culture, refreshes every bound title,
 * and publishes a LanguageChangeMessage, which SettingsViewModel handles to re-read its own title.
 */
using System;
using System.Linq;
using System.Windows.Input;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Plugin.Messenger;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Messages;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.Utility;
using PlayerPotentials.Localization;

namespace PlayerPotentials.Core.ViewModels
{
    /// <summary>
    /// Quick minimalistic settings that can be accessed through the app. They will be disabled when Trial mode is on.
    /// </summary>
    public class SettingsFragmentViewModel : BaseViewModel
    {
        #region FIELDS

        private readonly IMvxMessenger _messenger;

        #endregion

        #region PROPERTIES

        public ResxTextProvider TextProvider { get; }
        public ISettingsService SettingsService { get; }

        #endregion

        #region COMMANDS

        /// <summary>
        /// Each command getter builds a new MvxCommand on every read; the handlers themselves hold
        /// no state.
        /// </summary>
        public ICommand LanguageChangedCommand => new MvxCommand<string>(OnLanguageChanged);
        public ICommand MeasurementTypeChangedCommand => new MvxCommand<MeasurementType>(OnMeasurementTypeChanged);
        public ICommand CurrencyTypeChangedCommand => new MvxCommand<CurrencyType>(OnCurrencyTypeChanged);
        public ICommand MaxSearchResultChangedCommand => new MvxCommand<int>(OnMaxSearchResultChanged);
        public ICommand PersonalizedAdsChangedCommand => new MvxCommand<bool>(OnPersonalizedAdsChanged);

        #endregion

        #region CTOR

        public SettingsFragmentViewModel(IMvxTextProvider textProvider)
            : base(textProvider)
        {
            // The cast requires the registered text provider to be a ResxTextProvider; any other
            // type makes this constructor throw.
            TextProvider = (ResxTextProvider) textProvider;
            SettingsService = Mvx.IoCProvider.Resolve<ISettingsService>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
        }

        #endregion

        /// <summary>
        /// The titles are looked up on each access, so RaiseAllPropertiesChanged after a language
        /// change makes bindings fetch them in the new language.
        /// </summary>
        public string LanguageTitle => TextProvider.GetText("", "", "Settings.Language");
        public string CurrencyTitle => TextProvider.GetText("", "", "Settings.Currency");
        public string MeasurementTypeTitle => TextProvider.GetText("", "", "Settings.MeasurementType");

        public string MaxSearchResultTitle =>
            TextProvider.GetText("", "", "Settings.MaxSearchResults");

        public string PersonalizedAdsTitle =>
            TextProvider.GetText("", "", "Sidemenu.Personalized_ads");
        public string OthersTitle => TextProvider.GetText("", "", "Settings.Others");
        public string GeneralTitle => TextProvider.GetText("", "", "Settings.General");

        //Events triggered by the UI binded items. Check the SettingsFragment View.
        private void OnLanguageChanged(string locale)
        {
            TextProvider.SetLanguage(locale);
            LanguageResource.Culture = new System.Globalization.CultureInfo(locale);
            // Single needs exactly one language preference with this locale string; none or
            // several make it throw before anything is saved, after the provider and culture have
            // already been switched.
            SettingsService.Settings.Language =
                SettingsService.LanguagePreferencesSource.Single((x) => x.LocaleString == locale);
            SettingsService.Save();
            // This view model's titles refresh first, and then the message lets other subscribers
            // update theirs.
            RaiseAllPropertiesChanged();
            _messenger.Publish(new LanguageChangeMessage(this));
        }

        private void OnMeasurementTypeChanged(MeasurementType obj)
        {
            // Each setting is saved right after it is set, so no separate save step is needed when
            // leaving the screen.
            SettingsService.Settings.MeasurementType = obj;
            SettingsService.Save();
        }

        private void OnCurrencyTypeChanged(CurrencyType obj)
        {
            SettingsService.Settings.CurrencyType = obj;
            SettingsService.Save();
        }

        private void OnMaxSearchResultChanged(int obj)
        {
            SettingsService.Settings.MaxSearchResults = obj;
            SettingsService.Save();
        }

        private void OnPersonalizedAdsChanged(bool obj)
        {
            SettingsService.Settings.ShowPersonalizedAds = obj;
            SettingsService.Save();
        }
    }
}
