/*
 * Narrows a player query to those whose PlayerMainSkills row has each chosen skill inside its
 * range, with one optional filter per skill. Every block has the same shape: a null-safe test on
 * the query decides now whether to add a filter. If it does, a Where with a correlated Any over
 * ctx.PlayerMainSkills, matched on PlayerId, is appended. Nothing is read from the database here;
 * the returned query runs when the caller enumerates it, and ctx is captured in every lambda to
 * supply the subquery.
 */
using System;
using System.Linq;
using PlayerPotentials.Core.Data;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Extensions
{
    public static partial class PlayerQueryExtension
    {
        /// <summary>
        /// Each chosen skill adds its own Where, so the filters are ANDed: a player must fall
        /// inside every selected range, and with no ranges chosen the query comes back unchanged.
        /// Null query or MainSkillQuery is tolerated and filters nothing.
        /// </summary>
        public static IQueryable<Player> QueryMainSkills(this IQueryable<Player> q, PlayerDbContext ctx, Query query)
        {
            // A skill is filtered only when its Maximum is set; a Minimum given without a Maximum
            // is ignored. Both bounds are inclusive, so Minimum 70 and Maximum 85 keep ratings 70
            // through 85.
            if (query?.MainSkillQuery?.Volleys?.Range?.Maximum != null)
            {
                // The lambda captures query, so the bounds are read when the query is translated
                // and run, not here. Changing the query object before enumeration changes the
                // result.
                q = q.Where(w =>
                    ctx.PlayerMainSkills.Any(
                        m => m.PlayerId == w.Id &&
                             m.Volleys <= Convert.ToInt32(query.MainSkillQuery.Volleys.Range.Maximum) &&
                             m.Volleys >= Convert.ToInt32(query.MainSkillQuery.Volleys.Range.Minimum)));
            }

            // Each skill gets its own Any, so a player with several PlayerMainSkills rows could
            // meet the Volleys range in one row and the Dribbling range in another. A player with
            // no row at all is dropped as soon as any skill is filtered.
            if (query?.MainSkillQuery?.Dribbling?.Range?.Maximum != null)
            {
                q = q.Where(w =>
                    ctx.PlayerMainSkills.Any(
                        m => m.PlayerId == w.Id &&
                             m.Dribbling <= Convert.ToInt32(query.MainSkillQuery.Dribbling.Range.Maximum) &&
                             m.Dribbling >= Convert.ToInt32(query.MainSkillQuery.Dribbling.Range.Minimum)));
            }

            // Minimum is converted the same way as Maximum, so a null Minimum becomes 0: a Curve
            // range with only Maximum 60 keeps every rating from 0 to 60.
            if (query?.MainSkillQuery?.Curve?.Range?.Maximum != null)
            {
                q = q.Where(w =>
                    ctx.PlayerMainSkills.Any(
                        m => m.PlayerId == w.Id &&
                             m.Curve <= Convert.ToInt32(query.MainSkillQuery.Curve.Range.Maximum) &&
                             m.Curve >= Convert.ToInt32(query.MainSkillQuery.Curve.Range.Minimum)));
            }

            // A bound that Convert.ToInt32 cannot turn into an integer throws when the query is
            // translated or run, not at this line.
            if (query?.MainSkillQuery?.FkAccuracy?.Range?.Maximum != null)
            {
                q = q.Where(w =>
                    ctx.PlayerMainSkills.Any(
                        m => m.PlayerId == w.Id &&
                             m.FkAccuracy <= Convert.ToInt32(query.MainSkillQuery.FkAccuracy.Range.Maximum) &&
                             m.FkAccuracy >= Convert.ToInt32(query.MainSkillQuery.FkAccuracy.Range.Minimum)));
            }

            // Worked case: LongShots Minimum 75 and Maximum 99 keep a player rated 80 and drop one
            // rated 74.
            if (query?.MainSkillQuery?.LongShots?.Range?.Maximum != null)
            {
                q = q.Where(w =>
                    ctx.PlayerMainSkills.Any(
                        m => m.PlayerId == w.Id &&
                             m.LongShots <= Convert.ToInt32(query.MainSkillQuery.LongShots.Range.Maximum) &&
                             m.LongShots >= Convert.ToInt32(query.MainSkillQuery.LongShots.Range.Minimum)));
            }
            
            // This filters the Stamina column of PlayerMainSkills; WhereAttribute filters a
            // separate Stamina column on Player itself.
            if (query?.MainSkillQuery?.Stamina?.Range?.Maximum != null)
            {
                q = q.Where(w =>
                    ctx.PlayerMainSkills.Any(
                        m => m.PlayerId == w.Id &&
                             m.Stamina <= Convert.ToInt32(query.MainSkillQuery.Stamina.Range.Maximum) &&
                             m.Stamina >= Convert.ToInt32(query.MainSkillQuery.Stamina.Range.Minimum)));
            }
            
            // Filters added later are stacked on the earlier ones, and their order does not change
            // which players pass.
            if (query?.MainSkillQuery?.Marking?.Range?.Maximum != null)
            {
                q = q.Where(w =>
                    ctx.PlayerMainSkills.Any(
                        m => m.PlayerId == w.Id &&
                             m.Marking <= Convert.ToInt32(query.MainSkillQuery.Marking.Range.Maximum) &&
                             m.Marking >= Convert.ToInt32(query.MainSkillQuery.Marking.Range.Minimum)));
            }            
            
            // StandingTackle and SlidingTackle are filtered independently, so a player must meet
            // both ranges when both are set.
            if (query?.MainSkillQuery?.StandingTackle?.Range?.Maximum != null)
            {
                q = q.Where(w =>
                    ctx.PlayerMainSkills.Any(
                        m => m.PlayerId == w.Id &&
                             m.StandingTackle <= Convert.ToInt32(query.MainSkillQuery.StandingTackle.Range.Maximum) &&
                             m.StandingTackle >= Convert.ToInt32(query.MainSkillQuery.StandingTackle.Range.Minimum)));
            } 
            
            if (query?.MainSkillQuery?.SlidingTackle?.Range?.Maximum != null)
            {
                q = q.Where(w =>
                    ctx.PlayerMainSkills.Any(
                        m => m.PlayerId == w.Id &&
                             m.SlidingTackle <= Convert.ToInt32(query.MainSkillQuery.SlidingTackle.Range.Maximum) &&
                             m.SlidingTackle >= Convert.ToInt32(query.MainSkillQuery.SlidingTackle.Range.Minimum)));
            }
            
            // Jumping here reads PlayerMainSkills.Jumping; WhereAttribute applies its own
            // always-on Jumping range to Player's column.
            if (query?.MainSkillQuery?.Jumping?.Range?.Maximum != null)
            {
                q = q.Where(w =>
                    ctx.PlayerMainSkills.Any(
                        m => m.PlayerId == w.Id &&
                             m.Jumping <= Convert.ToInt32(query.MainSkillQuery.Jumping.Range.Maximum) &&
                             m.Jumping >= Convert.ToInt32(query.MainSkillQuery.Jumping.Range.Minimum)));
            }
            
            if (query?.MainSkillQuery?.Heading?.Range?.Maximum != null)
            {
                q = q.Where(w =>
                    ctx.PlayerMainSkills.Any(
                        m => m.PlayerId == w.Id &&
                             m.Heading <= Convert.ToInt32(query.MainSkillQuery.Heading.Range.Maximum) &&
                             m.Heading >= Convert.ToInt32(query.MainSkillQuery.Heading.Range.Minimum)));
            }
            
            // This skill's filter is read from FinishingQuery, unlike the other skills, which use
            // their bare name.
            if (query?.MainSkillQuery?.FinishingQuery?.Range?.Maximum != null)
            {
                q = q.Where(w =>
                    ctx.PlayerMainSkills.Any(
                        m => m.PlayerId == w.Id &&
                             m.Finishing <= Convert.ToInt32(query.MainSkillQuery.FinishingQuery.Range.Maximum) &&
                             m.Finishing >= Convert.ToInt32(query.MainSkillQuery.FinishingQuery.Range.Minimum)));
            }

            // The result is still an IQueryable<Player>, so further filters such as WhereAttribute
            // can be chained onto it before it runs.
            return q;
        }
    }
}
