using Android.OS;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace PlayerPotentials.Droid.Views._Base
{
    /// <summary>
    /// An activity whose content is the layout ActivityLayoutId, inflated with its bindings.
    /// </summary>
    public abstract class BaseActivity<TViewModel> : MvxActivity<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        protected abstract int ActivityLayoutId { get; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(ActivityLayoutId);
        }
    }
}
