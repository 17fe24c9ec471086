/*
 * Pushes a Badge.BadgeViewPayload from the view model into a BadgeView one way: SetValue stores
 * the payload on the view and then has the view redraw its layout from that same payload.
 */
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;
using PlayerPotentials.Droid.Bases;
using PlayerPotentials.Droid.Controls;
using PlayerPotentials.Core.Models.SquadBuilder;
using Badge = PlayerPotentials.Core.Models.SquadBuilder.Badge;

namespace PlayerPotentials.Droid.CustomBinder
{
    public class BadgeConfigurationTargetBinding : MvxTargetBinding<BadgeView, Badge.BadgeViewPayload>
    {
        public BadgeConfigurationTargetBinding(BadgeView target) : base(target)
        {
        }

        protected override void SetValue(Badge.BadgeViewPayload value)
        {
            // A null payload is ignored, so the view keeps showing the last badge it was given.
            if (Target == null || value == null) return;

            Target.BadgeViewPayload = value;

            Target.DecorateLayoutWithConfiguration(value, true);
        }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;
    }
}
