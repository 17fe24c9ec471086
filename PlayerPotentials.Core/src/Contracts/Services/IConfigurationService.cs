/*
 * Persisted app configuration: first-use flag, active database file name, purchase states with
 * localized prices, interstitial cycle type stored as an int, Play services availability, and a
 * saved Query. LoadConfig returns an IConfigurationService rather than void.
 */
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IConfigurationService
    {
        bool IsFirstUse { get; set; }
        string CurrentDbFileName { get; set; }
        bool IsProModeActive { get; set; }
        bool IsRemoveAdsActive { get; set; }
        string ProModeLocalizedPrice { get; set; }
        string RemoveAdsLocalizedPrice { get; set; }
        int InterstitialCycleType { get; set; }
        bool IsGooglePlayServiceAvailable { get; set; }
        Query SavedQuery { get; set; }

        void SaveConfig();
        IConfigurationService LoadConfig();
    }
}
