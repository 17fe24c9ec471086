/*
 * Groups 41 RangeQuery<IComparable> properties, one per skill, with no logic. Each stays null
 * until assigned, and the IComparable type argument leaves the bound type open, unlike the
 * int-typed ranges in AttributesQuery.
 */
using System;

namespace PlayerPotentials.Core.Models
{
    public class MainSkillsQuery
    {
        /// <summary>
        /// The run from Crossing to SlidingTackle holds 29 properties. Positioning here is separate
        /// from GkPositioning, and Dribbling is separate from Dri, so setting one never fills the
        /// other.
        /// </summary>
        public RangeQuery<IComparable> Crossing { get; set; }

        public RangeQuery<IComparable> Finishing { get; set; }

        public RangeQuery<IComparable> HeadingAccuracy { get; set; }

        public RangeQuery<IComparable> ShortPassing { get; set; }

        public RangeQuery<IComparable> Volleys { get; set; }

        public RangeQuery<IComparable> Dribbling { get; set; }

        public RangeQuery<IComparable> Curve { get; set; }

        public RangeQuery<IComparable> FkAccuracy { get; set; }

        public RangeQuery<IComparable> LongPassing { get; set; }

        public RangeQuery<IComparable> BallControl { get; set; }

        public RangeQuery<IComparable> Acceleration { get; set; }

        public RangeQuery<IComparable> SprintSpeed { get; set; }

        public RangeQuery<IComparable> Agility { get; set; }

        public RangeQuery<IComparable> Reactions { get; set; }

        public RangeQuery<IComparable> Balance { get; set; }

        public RangeQuery<IComparable> ShotPower { get; set; }

        public RangeQuery<IComparable> Jumping { get; set; }

        public RangeQuery<IComparable> Stamina { get; set; }

        public RangeQuery<IComparable> Strength { get; set; }

        public RangeQuery<IComparable> LongShots { get; set; }

        public RangeQuery<IComparable> Aggression { get; set; }

        public RangeQuery<IComparable> Interceptions { get; set; }

        public RangeQuery<IComparable> Positioning { get; set; }

        public RangeQuery<IComparable> Vision { get; set; }

        public RangeQuery<IComparable> Penalties { get; set; }

        public RangeQuery<IComparable> Composure { get; set; }

        public RangeQuery<IComparable> Marking { get; set; }

        public RangeQuery<IComparable> StandingTackle { get; set; }

        public RangeQuery<IComparable> SlidingTackle { get; set; }

        /// <summary>
        /// Six Gk-prefixed properties follow. They are independent of the outfield ones above, so a
        /// single query may set both kinds at once.
        /// </summary>
        public RangeQuery<IComparable> GkDiving { get; set; }

        public RangeQuery<IComparable> GkHandling { get; set; }

        public RangeQuery<IComparable> GkKicking { get; set; }

        public RangeQuery<IComparable> GkPositioning { get; set; }

        public RangeQuery<IComparable> GkReflexes { get; set; }

        public RangeQuery<IComparable> GkSpeed { get; set; }

        /// <summary>
        /// The last six properties have short names and are kept as they stand. None of them is
        /// derived from the longer properties above, so each must be set on its own.
        /// </summary>
        public RangeQuery<IComparable> Pac { get; set; }

        public RangeQuery<IComparable> Sho { get; set; }

        public RangeQuery<IComparable> Pas { get; set; }

        public RangeQuery<IComparable> Dri { get; set; }

        public RangeQuery<IComparable> Phy { get; set; }

        public RangeQuery<IComparable> Def { get; set; }
    }
}
