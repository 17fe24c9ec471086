/*
 * Loads an image into an ImageView one way from a bound string, handing the loading to Glide.
 */
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

using Bumptech.Glide;

namespace PlayerPotentials.Droid.CustomBinder
{
    public class ImageViewUrlTargetBinding : MvxTargetBinding<ImageView, string>
    {
        public ImageViewUrlTargetBinding(ImageView target) : base(target)
        {
        }

        protected override void SetValue(string value)
        {

            // Null or blank strings are ignored, so the view keeps whatever image it had.
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Glide loads asynchronously with the view's context and sets the result into the
                // view when ready.
                Glide.With(Target.Context)
               .Load(value)
               .Into(Target);
            }

            
        }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

       
    }
}
