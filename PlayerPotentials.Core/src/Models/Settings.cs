/*
 * User preferences, defaulting to metric units, euros and 200 search results; VersionNumber is
 * rebuilt from Xamarin.Essentials AppInfo on every read.
 */
using Xamarin.Essentials;

namespace PlayerPotentials.Core.Models
{
    public class Settings
    {
        public LanguageHolder Language { get; set; }
        public MeasurementType MeasurementType { get; set; } = MeasurementType.Metric;
        public CurrencyType CurrencyType { get; set; } = CurrencyType.Euro;
        public int MaxSearchResults { get; set; } = 200;
        public bool ShowPersonalizedAds { get; set; }
        public string VersionNumber => $"{AppInfo.Name} - {AppInfo.VersionString} ({AppInfo.BuildString})";
    }
}
