/*
 * Pairs two ranges over a comparable type: the allowed limits and the currently chosen range.
 */
using PlayerPotentials.Core.Models;
using System;

namespace PlayerPotentials.Core.Contracts
{
    public interface IHasRange<T> where T : IComparable
    {
        Range<T> RangeLimits { get; set; }
        Range<T> Range { get; set; }
    }
}
