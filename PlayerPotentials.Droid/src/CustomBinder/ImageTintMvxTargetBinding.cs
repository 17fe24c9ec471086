/*
 * Tints an ImageView one way from a hex colour string by applying it as a colour filter.
 */
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;
using Xamarin.Essentials;

namespace PlayerPotentials.Droid.CustomBinder
{
    public class ImageTintMvxTargetBinding : MvxAndroidTargetBinding<ImageView, string>
    {
        public ImageTintMvxTargetBinding(ImageView target) :  base(target)
        {
        }

        public override MvvmCross.Binding.MvxBindingMode DefaultMode => MvvmCross.Binding.MvxBindingMode.OneWay;

        protected override void SetValueImpl(ImageView target, string value)
        {
            // A null or blank value is skipped, so the previous tint stays rather than being
            // cleared.
            if (!string.IsNullOrWhiteSpace(value))
            {
                // The string is parsed by Xamarin.Essentials and converted to an Android colour
                // first.
                Target.SetColorFilter(ColorConverters.FromHex(value).ToPlatformColor());
            }
        }
    }
}
