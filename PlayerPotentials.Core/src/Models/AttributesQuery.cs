/*
 * Groups RangeQuery properties, one per attribute, with no logic of its own. Height, weight and
 * total stats use RangeQuery<IComparable>, which leaves the bound type open, while skill moves,
 * weak foot, reputation and both work rates are fixed to int bounds.
 */
using System;

namespace PlayerPotentials.Core.Models
{
    public class AttributesQuery
    {
        public RangeQuery<IComparable> HeightCm { get; set; }

        public RangeQuery<IComparable> HeightInch { get; set; }

        public RangeQuery<IComparable> WeightKg { get; set; }

        public RangeQuery<IComparable> WeightLbs { get; set; }

        public RangeQuery<IComparable> TotalStats { get; set; }

        public RangeQuery<int> SkillMoves { get; set; }

        public RangeQuery<int> WeakFoot { get; set; }

        public RangeQuery<int> Reputation { get; set; }

        public RangeQuery<int> WorkRateDef { get; set; }
        public RangeQuery<int> WorkRateAtt { get; set; }
    }
}
