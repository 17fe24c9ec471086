/*
 * Binds a float one way to a View's Alpha, passing the value through unchanged.
 */
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;


namespace PlayerPotentials.Droid.CustomBinder
{
    public class ViewAlphaTargetBinding : MvxTargetBinding<View, float>
    {
        public ViewAlphaTargetBinding(View target) : base(target)
        {
        }

        protected override void SetValue(float value)
        {
            // No clamping here; 0 is fully transparent and 1 fully opaque.
            Target.Alpha = value;
        }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;
    }
}
