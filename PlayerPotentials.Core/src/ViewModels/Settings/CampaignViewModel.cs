/*
 * Shows a campaign received as a CampaignHolder and records the user's response. Prepare stores
 * the holder, and both commands log it through the app center service and acknowledge its Id with
 * the campaign service. The action command closes the page only when the close button is visible,
 * then opens the campaign link in the browser if there is one. The close command always closes.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Extensions;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.ViewModels.Settings
{
    /// <summary>
    /// This ViewModel is used to display the dynamic campaigns that can occasionaly
    /// be received. The Campaign is opened through the Navigation service.
    /// </summary>
    public class CampaignViewModel : BaseViewModel<CampaignHolder>
    {
        #region FIELDS

        private readonly ICampaignService _campaignService;
        private readonly IAppCenterService _appCenterService;
        private readonly IMvxNavigationService _navigationService;

        #endregion

        #region PROPERTIES

        private CampaignHolder _campaignHolder;

        public CampaignHolder CampaignHolder
        {
            get => _campaignHolder;
            set
            {
                // The setter assigns the field directly and raises change notices for both
                // commands as well as the holder, so bindings re-read them for the new campaign.
                if (Equals(_campaignHolder, value))
                    return;
                _campaignHolder = value;
                RaisePropertyChanged(() => CampaignActionCommand);
                RaisePropertyChanged(() => CampaignCloseCommand);
                RaisePropertyChanged(() => CampaignHolder);
            }
        }
        #endregion
        #region CTOR

        public CampaignViewModel(IMvxTextProvider textProvider, ICampaignService campaignService, IAppCenterService appCenterService, IMvxNavigationService navigationService)
            : base(textProvider)
        {
            _campaignService = campaignService;
            _appCenterService = appCenterService;
            _navigationService = navigationService;
        }

        #endregion

        #region LIFECYCLE
        
        public override void Prepare(CampaignHolder parameter)
        {
            CampaignHolder = parameter;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
        }
        #endregion

        #region COMMANDS

        private ICommand _campaignActionCommand;
        public ICommand CampaignActionCommand => _campaignActionCommand ?? (_campaignActionCommand = new MvxCommand(OnCampaignActionCommand));

        private void OnCampaignActionCommand()
        {
            _appCenterService.TrackObject("CampaignHolder", CampaignHolder);
            _campaignService.AcknowledgeCampaign(CampaignHolder.Id);
            // When the close button is hidden, the page stays open after the action, and only the
            // link, if any, is opened.
            if (CampaignHolder.CloseButtonVisibility)
            {
                _navigationService.Close(this);
            }
            // A null, empty or blank link is skipped, so acting on a campaign without a link only
            // tracks and acknowledges it, plus the close above.
            if (!string.IsNullOrWhiteSpace(CampaignHolder.Link))
            {
                Xamarin.Essentials.Browser.OpenAsync(CampaignHolder.Link);
            }
        }

        private ICommand _campaignCloseCommand;
        public ICommand CampaignCloseCommand => _campaignCloseCommand ?? (_campaignCloseCommand = new MvxCommand(OnCampaignCloseCommand));

        private void OnCampaignCloseCommand()
        {
            // Closing counts as a response too, so the campaign is acknowledged the same way as
            // after the action.
            _appCenterService.TrackObject("CampaignHolder", CampaignHolder);
            _campaignService.AcknowledgeCampaign(CampaignHolder.Id);
            _navigationService.Close(this);
        }

        #endregion
    }
}
