/*
 * Range-based query parts: IEnabled exposes a read-only flag, and IRangeQuery adds a selected
 * range plus its limits over a comparable type.
 */
using System;

namespace PlayerPotentials.Core.Models
{
    public interface IEnabled
    {
        bool IsEnabled { get; }
    }

    public interface IRangeQuery<T>:IEnabled where T:IComparable
    {
        Range<T> Range { get; set; }
        Range<T> RangeLimits { get; set; }
    }
}
