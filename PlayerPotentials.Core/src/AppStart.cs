/*
 * At startup, this loads the configuration and turns it into indented JSON, leaving out null
 * members. It attaches that JSON to every crash report, then opens the main screen.
 */
using System.Threading.Tasks;
using Acr.UserDialogs;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using PlayerPotentials.Core.Contracts.Services;

namespace PlayerPotentials.Core
{
    public class AppStart<TMainViewModel> : MvxAppStart<TMainViewModel>
        where TMainViewModel : IMvxViewModel
    {
        public AppStart(IMvxApplication application, IMvxNavigationService navigationService) : base(application,
            navigationService)
        {
        }

        protected override Task NavigateToFirstViewModel(object hint = null)
        {
            // LoadConfig must run before serialization, or the attachment would show configuration
            // that was never loaded.
            var configService = Mvx.IoCProvider.Resolve<IConfigurationService>();
            configService.LoadConfig();
            var config = JsonConvert.SerializeObject(configService, Formatting.Indented,
                new JsonSerializerSettings {NullValueHandling = NullValueHandling.Ignore});

            // The lambda captures the string made once at startup, so later configuration changes
            // never reach crash reports.
            Crashes.GetErrorAttachments = report => new[]
            {
                ErrorAttachmentLog.AttachmentWithText(config, "AppInfo")
            };

            // This navigates to MainViewModel itself, whatever TMainViewModel is.
            var result = NavigationService.Navigate<ViewModels.Main.MainViewModel>();
            return result;
        }
    }
}
