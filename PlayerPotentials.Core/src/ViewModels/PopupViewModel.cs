/*
 * Shows a Popup passed in through navigation and closes itself when its close command runs.
 * Prepare stores the parameter in Popup, and the close command first runs the popup's
 * ButtonAction, if one is set, and then asks the navigation service to close this view model.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.ViewModels
{
    public class PopupViewModel : BaseViewModel<Popup>
    {
        #region FIELDS

        private Popup _popup;

        private readonly IMvxNavigationService _navigationService;

        private ICommand _closeCommand;

        #endregion

        #region PROPERTIES

        public Popup Popup
        {
            get => _popup;
            set
            {
                // An equal value returns early, so bindings get no change notification for it.
                if(Equals(_popup, value))
                    return;
                SetProperty(ref _popup, value);
            }
        }

        public ICommand CampaignCloseCommand =>
            _closeCommand ??= new MvxAsyncCommand(OnCloseCommand);

        /// <summary>
        /// The popup's own action runs before the close, so it happens while this page is still
        /// shown; a null ButtonAction just closes the page.
        /// </summary>
        private async Task OnCloseCommand()
        {
            Popup.ButtonAction?.Invoke();
            await _navigationService.Close(this);
        }
        #endregion

        public PopupViewModel(IMvxTextProvider textProvider, IMvxNavigationService navigationService)
            : base(textProvider)
        {
            _navigationService = navigationService;
        }

        #region LIFECYCLE

        public override Task Initialize() => base.Initialize();

        public override void Prepare(Popup parameter)
        {
            Popup = parameter;
        }

        #endregion
    }
}
