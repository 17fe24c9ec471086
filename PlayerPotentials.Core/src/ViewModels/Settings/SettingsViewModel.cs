using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Messages;
using PlayerPotentials.Core.Models;
using PlayerPotentials.Core.Utility;
using PlayerPotentials.Localization;

namespace PlayerPotentials.Core.ViewModels.Settings
{
    /// <summary>
    /// SettingsViewModel is the one containing the fragments such are "SettingsFragment" and "CampaignFragment".
    /// Within this ViewModel, its only content is the "Title=TextProvider.GetText(...)" which is updated
    /// when the LanguageMessage is received.
    /// </summary>
    public class SettingsViewModel : BaseViewModel, IDisplayAds
    {
        public SettingsViewModel(IMvxTextProvider textProvider)
             : base(textProvider)
        {
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            // Subscribed in the constructor so the title follows language changes made in the
            // settings fragment; the token field keeps the subscription alive.
            _languageToken = _messenger.Subscribe<LanguageChangeMessage>(OnLanguageChanged);
        }

        private readonly IMvxMessenger _messenger;

        private readonly MvxSubscriptionToken _languageToken;

        private void OnLanguageChanged(LanguageChangeMessage obj)
        {
            // The title is read again in the new language, then every binding is refreshed.
            Title = TextProvider.GetText("", "", "Title.Settings");
            RaiseAllPropertiesChanged();
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            Title = TextProvider.GetText("", "", "Title.Settings");
        }

        /// <summary>
        /// The settings fragment this screen contains is shown with it.
        /// </summary>
        public override void ViewCreated()
        {
            base.ViewCreated();
            Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<SettingsFragmentViewModel>();
        }
    }

}
