/*
 * Narrows a player query by the ranges in a Query, in two stages, using only columns on Player
 * itself. First, twenty range filters are always chained, each keeping players whose column lies
 * between both bounds. Then one lower-bound filter is added for each optional range that is
 * present. The presence tests in the second stage read query at once, so a null Value, Wage or
 * other such member throws a NullReferenceException here, which the catch reports and rethrows.
 * The bounds inside every lambda, by contrast, are read only when the result is enumerated.
 */
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Models;
using System;
using System.Linq;

namespace PlayerPotentials.Core.Extensions
{
    /// <summary>
    /// Extension filters that narrow a player query by the ranges held in a Query; every filter is
    /// combined with AND.
    /// </summary>
    public static partial class PlayerQueryExtension
    {
        /// <summary>
        /// Builds the query without running it, so the captured query object is read when the
        /// result is enumerated, not here. Changes made to it before then affect the results.
        /// </summary>
        public static IQueryable<Player> WhereAttribute(this IQueryable<Player> q, Query query)
        {
            // Only errors raised while composing the query are caught here. Translation or
            // database errors surface later, wherever the result is enumerated, and are not
            // tracked by this block.
            try
            {
                // These filters are always applied and use both bounds inclusively. A player with
                // WeakFoot 3 passes a 3..5 range. A missing AttributesQuery or Range throws once
                // the filter is evaluated. Convert.ToInt32 on a null bound gives 0.
                q = q.Where(w => w.WeakFoot <= Convert.ToInt32(query.AttributesQuery.WeakFoot.Range.Maximum) && w.WeakFoot >= Convert.ToInt32(query.AttributesQuery.WeakFoot.Range.Minimum))
                      .Where(w => w.WorkRateAtt <= Convert.ToInt32(query.AttributesQuery.WorkRateAtt.Range.Maximum) && w.WorkRateAtt >= Convert.ToInt32(query.AttributesQuery.WorkRateAtt.Range.Minimum))
                      .Where(w => w.WorkRateDef <= Convert.ToInt32(query.AttributesQuery.WorkRateDef.Range.Maximum) && w.WorkRateDef >= Convert.ToInt32(query.AttributesQuery.WorkRateDef.Range.Minimum))
                      .Where(w => w.Height >= query.Height.Range.Minimum && w.Height <= query.Height.Range.Maximum)
                      .Where(w => w.SkillMoves <= Convert.ToInt32(query.AttributesQuery.SkillMove.Range.Maximum) && w.SkillMoves >= Convert.ToInt32(query.AttributesQuery.SkillMove.Range.Minimum))
                      .Where(w => w.IntReputation <= Convert.ToInt32(query.AttributesQuery.InternationalReputation.Range.Maximum) && w.IntReputation >= Convert.ToInt32(query.AttributesQuery.InternationalReputation.Range.Minimum))
                      .Where(w => w.Crossing >= Convert.ToInt32(query.AttributesQuery.Crossing.Range.Minimum) && w.Crossing <= Convert.ToInt32(query.AttributesQuery.Crossing.Range.Maximum))
                      .Where(w => w.Agility >= Convert.ToInt32(query.AttributesQuery.Agility.Range.Minimum) && w.Agility <= Convert.ToInt32(query.AttributesQuery.Agility.Range.Maximum))
                      .Where(w => w.Vision >= Convert.ToInt32(query.AttributesQuery.Vision.Range.Minimum) && w.Vision <= Convert.ToInt32(query.AttributesQuery.Vision.Range.Maximum))
                      .Where(w => w.Jumping >= Convert.ToInt32(query.AttributesQuery.Jumping.Range.Minimum) && w.Jumping <= Convert.ToInt32(query.AttributesQuery.Jumping.Range.Maximum))
                      .Where(w => w.Positioning >= Convert.ToInt32(query.AttributesQuery.Positioning.Range.Minimum) && w.Positioning <= Convert.ToInt32(query.AttributesQuery.Positioning.Range.Maximum))
                      .Where(w => w.Finishing >= Convert.ToInt32(query.AttributesQuery.Finishing.Range.Minimum) && w.Finishing <= Convert.ToInt32(query.AttributesQuery.Finishing.Range.Maximum))
                      .Where(w => w.Composure >= Convert.ToInt32(query.AttributesQuery.Composure.Range.Minimum) && w.Composure <= Convert.ToInt32(query.AttributesQuery.Composure.Range.Maximum))
                      .Where(w => w.DefensiveAwareness >= Convert.ToInt32(query.AttributesQuery.DefensiveAwareness.Range.Minimum) && w.DefensiveAwareness <= Convert.ToInt32(query.AttributesQuery.DefensiveAwareness.Range.Maximum))
                      .Where(w => w.StandingTackle >= Convert.ToInt32(query.AttributesQuery.StandingTackle.Range.Minimum) && w.StandingTackle <= Convert.ToInt32(query.AttributesQuery.StandingTackle.Range.Maximum))
                      .Where(w => w.SlidingTackle >= Convert.ToInt32(query.AttributesQuery.SlidingTackle.Range.Minimum) && w.SlidingTackle <= Convert.ToInt32(query.AttributesQuery.SlidingTackle.Range.Maximum))
                      .Where(w => w.GkPositioning >= Convert.ToInt32(query.AttributesQuery.GoalKeepingPositioning.Range.Minimum) && w.GkPositioning <= Convert.ToInt32(query.AttributesQuery.GoalKeepingPositioning.Range.Maximum))
                      .Where(w => w.GkHandling >= Convert.ToInt32(query.AttributesQuery.GoalKeepingHandling.Range.Minimum) && w.GkHandling <= Convert.ToInt32(query.AttributesQuery.GoalKeepingHandling.Range.Maximum))
                      .Where(w => w.GkDiving >= Convert.ToInt32(query.AttributesQuery.GoalKeepingDiving.Range.Minimum) && w.GkDiving <= Convert.ToInt32(query.AttributesQuery.GoalKeepingDiving.Range.Maximum))
                      .Where(w => w.GkReflexes >= Convert.ToInt32(query.AttributesQuery.GoalKeepingReflexes.Range.Minimum) && w.GkReflexes <= Convert.ToInt32(query.AttributesQuery.GoalKeepingReflexes.Range.Maximum))
                      ;

                // Each remaining filter is optional. It is skipped when Range equals
                // default(IntegerRange) or Minimum is null. Only the lower bound is applied;
                // Maximum is ignored. For example, Value Minimum 1000000 keeps players worth at
                // least 1000000.
                if (query.Value.Range != default(IntegerRange))
                    if (query.Value.Range?.Minimum != null)
                        q = q.Where(w => w.Value >= query.Value.Range.Minimum);

                // Wage follows the same rule as Value: a Minimum of 50000 keeps players with a
                // wage of 50000 or more, whatever Maximum holds.
                if (query.Wage.Range != default(IntegerRange))
                    if (query.Wage.Range?.Minimum != null)
                        q = q.Where(w => w.Wage >= query.Wage.Range.Minimum);

                // Whether this filter exists is fixed now, from the Range present at this moment;
                // the Minimum it compares against is read later, when the query runs.
                if (query.Aggression.Range != default(IntegerRange))
                    if (query.Aggression.Range?.Minimum != null)
                        q = q.Where(w => w.Aggression >= query.Aggression.Range.Minimum);

                // This Range comes from AttributesQuery, while the surrounding ones come straight
                // from query.
                if (query.AttributesQuery.Attacking.Range != default(IntegerRange))
                    if (query.AttributesQuery.Attacking.Range?.Minimum != null)
                        q = q.Where(w => w.Attacking >= query.AttributesQuery.Attacking.Range.Minimum);

                // Stamina here is the Player column; the PlayerMainSkills Stamina is filtered
                // separately by QueryMainSkills.
                if (query.Stamina.Range != default(IntegerRange))
                    if (query.Stamina.Range?.Minimum != null)
                        q = q.Where(w => w.Stamina >= query.Stamina.Range.Minimum);

                // Penalties Minimum 60 keeps a player at 60 and drops one at 59; there is no upper
                // cut.
                if (query.Penalties.Range != default(IntegerRange))
                    if (query.Penalties.Range?.Minimum != null)
                        q = q.Where(w => w.Penalties >= query.Penalties.Range.Minimum);

                // These optional filters are stacked after the mandatory chain, so each can only
                // remove players and none widens the result.
                if (query.Volleys.Range != default(IntegerRange))
                    if (query.Volleys.Range?.Minimum != null)
                        q = q.Where(w => w.Volleys >= query.Volleys.Range.Minimum);

                // The Strength and ShotPower checks are independent; setting both keeps only
                // players who reach both minimums.
                if (query.Strength.Range != default(IntegerRange))
                    if (query.Strength.Range?.Minimum != null)
                        q = q.Where(w => w.Strength >= query.Strength.Range.Minimum);

                // ShotPower Minimum 80 keeps ratings of 80 and above; with Range set but Minimum
                // null, no filter is added.
                if (query.ShotPower.Range != default(IntegerRange))
                    if (query.ShotPower.Range?.Minimum != null)
                        q = q.Where(w => w.ShotPower >= query.ShotPower.Range.Minimum);

                // LongShots, like every optional filter, compares directly with Range.Minimum
                // rather than through Convert.ToInt32.
                if (query.LongShots.Range != default(IntegerRange))
                    if (query.LongShots.Range?.Minimum != null)
                        q = q.Where(w => w.LongShots >= query.LongShots.Range.Minimum);

                // Tacking is used as named on both the query and the player.
                if (query.Tacking.Range != default(IntegerRange))
                    if (query.Tacking.Range?.Minimum != null)
                        q = q.Where(w => w.Tacking >= query.Tacking.Range.Minimum);

                // Marking and Interceptions below follow the same two-step test: Range present and
                // Minimum not null.
                if (query.Marking.Range != default(IntegerRange))
                    if (query.Marking.Range?.Minimum != null)
                        q = q.Where(w => w.Marking >= query.Marking.Range.Minimum);

                // Interceptions needs query.Interceptions itself to be non-null, since only Range
                // is tested with a null-conditional.
                if (query.Interceptions.Range != default(IntegerRange))
                    if (query.Interceptions.Range?.Minimum != null)
                        q = q.Where(w => w.Interceptions >= query.Interceptions.Range.Minimum);

                if (query.HeadingAccuracy.Range != default(IntegerRange))
                    if (query.HeadingAccuracy.Range?.Minimum != null)
                        q = q.Where(w => w.HeadingAccuracy >= query.HeadingAccuracy.Range.Minimum);

                // Reactions Minimum 70 with Maximum 75 still keeps a player at 90, since Maximum
                // is not read.
                if (query.Reactions.Range != default(IntegerRange))
                    if (query.Reactions.Range?.Minimum != null)
                        q = q.Where(w => w.Reactions >= query.Reactions.Range.Minimum);

                // Balance follows the same pattern, and its Minimum is compared inclusively, so an
                // equal rating passes.
                if (query.Balance.Range != default(IntegerRange))
                    if (query.Balance.Range?.Minimum != null)
                        q = q.Where(w => w.Balance >= query.Balance.Range.Minimum);

                if (query.BallControl.Range != default(IntegerRange))
                    if (query.BallControl.Range?.Minimum != null)
                        q = q.Where(w => w.BallControl >= query.BallControl.Range.Minimum);

                // Acceleration and Sprintspeed below are filtered independently; a player who
                // meets the Acceleration minimum but falls below the Sprintspeed minimum is
                // dropped.
                if (query.Acceleration.Range != default(IntegerRange))
                    if (query.Acceleration.Range?.Minimum != null)
                        q = q.Where(w => w.Acceleration >= query.Acceleration.Range.Minimum);

                if (query.Sprintspeed.Range != default(IntegerRange))
                    if (query.Sprintspeed.Range?.Minimum != null)
                        q = q.Where(w => w.Sprintspeed >= query.Sprintspeed.Range.Minimum);

                // Dribbling here is Player's column, separate from the PlayerMainSkills Dribbling
                // range in QueryMainSkills.
                if (query.Dribbling.Range != default(IntegerRange))
                    if (query.Dribbling.Range?.Minimum != null)
                        q = q.Where(w => w.Dribbling >= query.Dribbling.Range.Minimum);

                // Potential is the last optional filter; with every optional Range absent, the
                // result carries only the twenty mandatory filters.
                if (query.Potential.Range != default(IntegerRange))
                    if (query.Potential.Range?.Minimum != null)
                        q = q.Where(w => w.Potential >= query.Potential.Range.Minimum);

                // Returning here hands back the composed query; the catch below covers only
                // failures thrown before this point.
                return q;
            } catch (Exception e)
            {
                // The error is reported to App Center, then rethrown with "throw;" so the caller
                // still sees the original stack trace.
                Microsoft.AppCenter.Crashes.Crashes.TrackError(e);
                throw;
            }
            
            }
    }
}
