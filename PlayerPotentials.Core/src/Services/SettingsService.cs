/*
 * Holds the user's settings, stored as JSON in the "SettingsService" preference, together with the
 * option lists for language, currency and measurement. The constructor fills the lists first and
 * then calls Load, which depends on the language list to choose a default. On first run, or when
 * reading fails, Load picks a language and saves at once, so the preference exists from then on.
 * PopulatePreferenceSourceByLocale replaces the language labels with localized text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MvvmCross.Localization;
using Newtonsoft.Json;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;
using Xamarin.Essentials;

namespace PlayerPotentials.Core.Services
{
    public class SettingsService : ISettingsService
    {
        public SettingsService()
        {
            // Load matches each entry's Key case-insensitively against the device's two-letter
            // language code, and PopulatePreferenceSourceByLocale later rewrites each entry's
            // Value.
            LanguagePreferencesSource = new List<LanguageHolder>
            {
                new LanguageHolder("En", "en-US"),
                new LanguageHolder("Tr", "tr-TR"),
                new LanguageHolder("De", "de-DE"),
                new LanguageHolder("Fr", "fr-FR"),
                new LanguageHolder("Es", "es-ES"),
                new LanguageHolder("Pt", "pt-PT"),
                new LanguageHolder("It", "it-IT"),
                new LanguageHolder("Nl", "nl-NL"),
                new LanguageHolder("Zh", "zh-CN")
            };

            // Key and value are both the enum member's name, so the stored setting is that name.
            CurrencyPreferencesSource = new List<PreferenceHolder>
            {
                new PreferenceHolder(CurrencyType.Dollar.ToString(), CurrencyType.Dollar.ToString()),
                new PreferenceHolder(CurrencyType.Euro.ToString(), CurrencyType.Euro.ToString()),
                new PreferenceHolder(CurrencyType.Pound.ToString(), CurrencyType.Pound.ToString())
            };

            MeasurementTypePreferencesSource = new List<PreferenceHolder>
            {
                new PreferenceHolder(MeasurementType.Metric.ToString(), MeasurementType.Metric.ToString()),
                new PreferenceHolder(MeasurementType.Imperial.ToString(), MeasurementType.Imperial.ToString())
            };

            // Must run after the lists are built, because the first-run branch of Load searches
            // LanguagePreferencesSource.
            Load();
        }

        public Settings Settings { get; set; }
        public List<LanguageHolder> LanguagePreferencesSource { get; }
        public List<PreferenceHolder> CurrencyPreferencesSource { get; }
        public List<PreferenceHolder> MeasurementTypePreferencesSource { get; }

        /// <summary>
        /// Serializes the whole Settings object as it stands, overwriting the stored JSON.
        /// </summary>
        public void Save()
        {
            var settings = JsonConvert.SerializeObject(Settings);
            Preferences.Set("SettingsService", settings);
        }

        public Settings Load()
        {
            try
            {
                var settingsJson = Preferences.Get("SettingsService", null);
                // A null or blank preference means first run; for example, a device culture of
                // fr-CA gives "fr", and a code with no matching key falls back to English.
                if (string.IsNullOrWhiteSpace(settingsJson))
                {
                    Settings = new Settings();
                    var deviceLanguageCode = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
                    var deviceDefaultLanguage = LanguagePreferencesSource
                        .SingleOrDefault(s => string.Equals(s.Key, deviceLanguageCode,
                            StringComparison.InvariantCultureIgnoreCase));

                    Settings.Language = deviceDefaultLanguage ?? new LanguageHolder("En", "en-US");
                    Save();
                }
                else
                {
                    var settings = JsonConvert.DeserializeObject<Settings>(settingsJson);
                    Settings = settings;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as malformed JSON, falls back to English and overwrites the
                // stored settings, so other saved choices are lost.
                Settings = new Settings {Language = new LanguageHolder("En", "en-US")};
                Save();
            }

            return Settings;
        }

        public void PopulatePreferenceSourceByLocale(IMvxTextProvider textProvider)
        {
            // Each label is looked up under "Language." plus the entry's Key, so a new language
            // needs both a list entry here and a matching text key.
            LanguagePreferencesSource.ForEach(x =>
                x.Value = textProvider.GetText("", "", "Language." + x.Key));
        }
    }
}
