/*
 * Three RangeQuery<IComparable> properties, for wage, value and release clause, with no logic.
 */
using System;

namespace PlayerPotentials.Core.Models
{
    public class MarketValuesQuery
    {
        public RangeQuery<IComparable> Wage { get; set; }

        public RangeQuery<IComparable> Value { get; set; }

        public RangeQuery<IComparable> ReleaseClause { get; set; }
    }
}
