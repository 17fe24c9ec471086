/*
 * Adds a completion source to the base view model for screens that return a result. If the view is
 * destroyed while still open, the pending source is cancelled.
 */
using System.Threading.Tasks;
using MvvmCross.Localization;
using MvvmCross.ViewModels;

namespace PlayerPotentials.Core.ViewModels
{
    public abstract class BaseViewModelResult<TResult> : BaseViewModel, IMvxViewModelResult<TResult>
    {
        private TaskCompletionSource<object> _closeCompletionSource;

        protected BaseViewModelResult(IMvxTextProvider textProvider) : base(textProvider)
        {
        }

        public TaskCompletionSource<object> CloseCompletionSource
        {
            get => _closeCompletionSource;
            set
            {
                if (Equals(CloseCompletionSource, value))
                {
                    return;
                }

                _closeCompletionSource = value;
                RaisePropertyChanged(() => CloseCompletionSource);
            }
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            if (viewFinishing)
            {
                // For a null source, "?? true" makes the check false, so nothing runs. An
                // unfinished source gets TrySetCanceled, which ends it without a result.
                if (!(CloseCompletionSource?.Task.IsCompleted ?? true)
                    && !CloseCompletionSource.Task.IsFaulted)
                    CloseCompletionSource?.TrySetCanceled();
            }

            base.ViewDestroy(viewFinishing);
        }
    }
}
