/*
 * Declares popup operations: a conditional tracking popup, plus input prompts in async and generic
 * forms.
 */
using System.Threading.Tasks;
using PlayerPotentials.Core.ViewModels;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IPopupService
    {
        void ShowTrackingPopupIfEligible(BaseViewModel viewModel);
        Task<string> ShowInputPopup(string title, string inputText);
        T ShowInputPopup<T>();
    }
}
