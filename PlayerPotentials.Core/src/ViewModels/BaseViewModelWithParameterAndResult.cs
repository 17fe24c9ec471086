/*
 * Combines the result completion handling with Prepare, for screens that both take a parameter and
 * return a result.
 */
using MvvmCross.Localization;
using MvvmCross.ViewModels;

namespace PlayerPotentials.Core.ViewModels
{
    public abstract class BaseViewModel<TParameter, TResult> : BaseViewModelResult<TResult>,
        IMvxViewModel<TParameter, TResult>
    {
        protected BaseViewModel(IMvxTextProvider textProvider) : base(textProvider)
        {
        }

        public abstract void Prepare(TParameter parameter);
    }
}
