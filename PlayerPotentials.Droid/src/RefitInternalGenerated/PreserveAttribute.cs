/*
 * Declares a sealed marker attribute, excluded from code coverage, that holds two public boolean
 * flags and no logic of its own.
 */
using System;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable
namespace PlayerPotentials.Droid.RefitInternalGenerated
{
    [ExcludeFromCodeCoverage]
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate)]
    sealed class PreserveAttribute: System.Attribute
    {
        // Fields
        public bool AllMembers;
        public bool Conditional;
    }
}
#pragma warning restore
