/*
 * Base for fragments that supply only a layout id and get back a view already bound to their view
 * model.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;

namespace PlayerPotentials.Droid.Views._Base
{
    /// <summary>
    /// A fragment whose view is the layout FragmentLayoutId, inflated with its bindings.
    /// </summary>
    public abstract class BaseFragment<TViewModel> : MvxFragment<TViewModel>
        where TViewModel : class, IMvxViewModel
    {
        protected abstract int FragmentLayoutId { get; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base result is discarded; the view returned is the bound inflation below.
            base.OnCreateView(inflater, container, savedInstanceState);
            // Passing null as the parent leaves attaching the view to the fragment host.
            return this.BindingInflate(FragmentLayoutId, null);
        }
    }
}
