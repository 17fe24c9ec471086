/*
 * Combinable usage-kind flags. Default is 7 (1 | 2 | 4), which combines Access, Assign and
 * fixed-constructor instantiation but leaves out the no-fixed-signature kind (8).
 */
using System;

namespace PlayerPotentials.Core
{
    [Flags]
    public enum ImplicitUseKindFlags
    {
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        Access = 1,
        Assign = 2,
        InstantiatedWithFixedConstructorSignature = 4,
        InstantiatedNoFixedConstructorSignature = 8
    }
}
