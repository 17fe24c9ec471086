/*
 * Combinable collection-access flags. UpdatedContent equals 6 (4 | 2), so setting it also sets
 * ModifyExistingContent.
 */
using System;

namespace PlayerPotentials.Core
{
    [Flags]
    public enum CollectionAccessType
    {
        None = 0,
        Read = 1,
        ModifyExistingContent = 2,
        UpdatedContent = 4 | ModifyExistingContent
    }
}
