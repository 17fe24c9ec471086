/*
 * Android implementation of the popup contract in which every member does nothing: the tracking
 * popup is never shown, the text-input popup completes with an empty string, and the generic
 * overload returns the default of T.
 */
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using PlayerPotentials.Core;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.ViewModels;
using Task = System.Threading.Tasks.Task;

namespace PlayerPotentials.Droid.Services
{
    public class DroidPopupService : IPopupService
    {
        private readonly IMvxNavigationService _navigationService;

        public DroidPopupService(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public void ShowTrackingPopupIfEligible(BaseViewModel viewModel)
        {
        }

        /// <summary>
        /// Completes synchronously with an empty string; title and inputText are not used.
        /// </summary>
        public async System.Threading.Tasks.Task<string> ShowInputPopup(string title, string inputText)
        {
            return string.Empty;
        }

        public T ShowInputPopup<T>()
        {
            // Yields null for reference types and a zero-valued struct for value types.
            return default;
        }
    }
}
