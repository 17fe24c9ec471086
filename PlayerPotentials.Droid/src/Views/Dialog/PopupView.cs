/*
 * Shows PopupViewModel as a dialog that cannot be cancelled. The dialog window gets a transparent
 * background and resizes for the soft keyboard before the bound popup layout is inflated.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.Attributes;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.Fragments;
using PlayerPotentials.Core.ViewModels;
using Android.Graphics.Drawables;
using Android.Graphics;

namespace PlayerPotentials.Droid.Views.Dialog
{
    [Register("PopupView")]
    [MvxDialogFragmentPresentation(Cancelable = false)]
    public class PopupView : MvxDialogFragment<PopupViewModel>
    {
        public PopupView()
        {
        }

        public PopupView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Transparent fill with a 16 px bottom inset, so only the inflated layout is visible.
            var inset = new InsetDrawable(new ColorDrawable(Color.Transparent), 0, 0, 0, 16);
            Dialog.Window.SetBackgroundDrawable(inset);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);

            // The base call still runs for its setup, but its returned view is replaced by the
            // bound layout inflated below.
            base.OnCreateView(inflater, container, savedInstanceState);

            var ignore = this.BindingInflate(Resource.Layout.view_popup, null);
            return ignore;
        }
    }
}
