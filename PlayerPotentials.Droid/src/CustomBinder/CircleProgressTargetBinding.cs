/*
 * Binds a double one way to the integer Progress of a CircleProgressBar.
 */
using System;
using Com.Dorritec.Progressbar;
using MvvmCross;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Logging;

namespace PlayerPotentials.Droid.CustomBinder
{
    public class CircleProgressTargetBinding : MvxTargetBinding<CircleProgressBar, double>
    {
        public CircleProgressTargetBinding(CircleProgressBar target) : base(target)
        {
        }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValue(double value)
        {

            // The cast truncates toward zero, so 72.9 shows as 72 and -0.4 as 0; no range is
            // enforced here.
            Target.Progress = (int)(value);
        }
    }
}
