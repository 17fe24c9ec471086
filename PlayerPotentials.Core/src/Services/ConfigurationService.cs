/*
 * Holds app-wide settings and persists them as one JSON string in Preferences under a single key.
 * SaveConfig serializes every public property of the current instance, so callers change a
 * property and then call SaveConfig for it to last, as the ad counter service does. LoadConfig
 * reads that string back, copies stored values onto this instance and returns the deserialized
 * copy. When nothing is stored or parsing fails, it returns a fresh default instance instead.
 */
using MvvmCross;
using Newtonsoft.Json;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;
using Xamarin.Essentials;

namespace PlayerPotentials.Core.Services
{
    public class ConfigurationService : IConfigurationService
    {
        public bool IsFirstUse { get; set; } = true;

        public string CurrentDbFileName { get; set; }

        public bool IsProModeActive { get; set; }

        public bool IsRemoveAdsActive { get; set; }

        public int InterstitialCycleType { get; set; }

        public string ProModeLocalizedPrice { get; set; } = "N/A";

        public string RemoveAdsLocalizedPrice { get; set; } = "N/A";

        public bool IsGooglePlayServiceAvailable { get; set; }

        public Query SavedQuery { get; set; }
        
        public void SaveConfig()
        {
            Preferences.Set("ConfigurationService", JsonConvert.SerializeObject(this));
        }

        public IConfigurationService LoadConfig()
        {
            var savedJsonString = Preferences.Get("ConfigurationService", null);
            // With a missing or blank string, this instance is left untouched and a new default
            // object is returned.
            if (string.IsNullOrWhiteSpace(savedJsonString))
            {
                return new ConfigurationService();
            }
            else
            {
                try
                {
                    var config = JsonConvert.DeserializeObject<ConfigurationService>(savedJsonString);
                    // Only these properties are copied onto this instance. The two localized price
                    // strings keep their current values here.
                    IsFirstUse = config.IsFirstUse;
                    CurrentDbFileName = config.CurrentDbFileName;
                    IsProModeActive = config.IsProModeActive;
                    IsRemoveAdsActive = config.IsRemoveAdsActive;
                    InterstitialCycleType = config.InterstitialCycleType;
                    IsGooglePlayServiceAvailable = config.IsGooglePlayServiceAvailable;
                    SavedQuery = config.SavedQuery;
                    return config;
                }
                catch(System.Exception ex)
                {
                    // The unreadable JSON is attached as a text file so the failing input arrives
                    // with the error. The tracking service is resolved from the IoC container
                    // because this class takes no constructor dependencies.
                    var attachment = Microsoft.AppCenter.Crashes.ErrorAttachmentLog.AttachmentWithText(savedJsonString, "configJson.txt");
                    MvvmCross.Base.MvxSingleton<MvvmCross.IoC.IMvxIoCProvider>
                        .Instance.Resolve<PlayerPotentials.Core.Contracts.Services.IAppCenterService>()
                        .TrackError(ex, new[] { attachment });
                    return new ConfigurationService();
                }
            }
        }
    }
}
