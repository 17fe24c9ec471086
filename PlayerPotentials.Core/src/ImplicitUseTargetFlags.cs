/*
 * Target flags: Default equals Itself (1), and WithMembers combines Itself and Members to give 3.
 */
using System;

namespace PlayerPotentials.Core
{
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        Default = Itself,
        Itself = 1,
        Members = 2,
        WithMembers = Itself | Members
    }
}
