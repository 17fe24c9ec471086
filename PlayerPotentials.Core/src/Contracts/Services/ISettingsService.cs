/*
 * Holds user Settings with save and load, plus a list of language options filled by locale from an
 * MvvmCross text provider.
 */
using System.Collections.Generic;
using PlayerPotentials.Core.Models;
using MvvmCross;
using MvvmCross.Localization;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface ISettingsService
    {
        Settings Settings { get; set; }

        List<LanguageHolder> LanguagePreferencesSource { get; }

        void Save();
        Settings Load();
        void PopulatePreferenceSourceByLocale(IMvxTextProvider textProvider);
    }
}
