/*
 * Drives the app-rating flow: an asynchronous check for whether to prompt, three dialog steps, and
 * a reset of stored rater data.
 */
using System.Threading.Tasks;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IRaterService
    {
        Task CheckForReviewDialogNeedsToBeShowed();
        Task ShowDialogAreYouEnjoying();
        Task ShowDialogRateUs();
        Task ShowDialogGiveFeedback();
        void ResetRaterData();
    }
}
