/*
 * Narrows a player query by optional main-skill ranges. Each skill range that is set adds a Where
 * clause with an Any subquery over PlayerMainSkills, keeping players who own a row within that
 * range. The clauses chain, so every set range must hold. Expects query.MainSkillQuery to be
 * non-null.
 */
using PlayerPotentials.Core.Data;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Models;
using System;
using System.Linq;

namespace PlayerPotentials.Core.Extensions
{
    public static partial class PlayerQueryExtension
    {
        public static IQueryable<Player> FilterAdvanced(this IQueryable<Player> source, PlayerDbContext ctx, Query query)
        {
            // Both bounds are inclusive after conversion to int: with Minimum 60 and Maximum 80, a
            // row with Penalties 60 or 80 matches, while 81 fails.
            if (query.MainSkillQuery.Penalties != null)
            {
                source = source.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id &&
                m.Penalties <= Convert.ToInt32(query.MainSkillQuery.Penalties.Range.Maximum) &&
                m.Penalties >= Convert.ToInt32(query.MainSkillQuery.Penalties.Range.Minimum)));
            }
            if (query.MainSkillQuery.Composure != null)
            {
                source = source.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id &&
                m.Composure <= Convert.ToInt32(query.MainSkillQuery.Composure.Range.Maximum) &&
                m.Composure >= Convert.ToInt32(query.MainSkillQuery.Composure.Range.Minimum)));
            }
            // Each skill gets its own Any, so a player with several skill rows may satisfy each
            // range through a different row.
            if (query.MainSkillQuery.Marking != null)
            {
                source = source.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id &&
                m.Marking <= Convert.ToInt32(query.MainSkillQuery.Marking.Range.Maximum) &&
                m.Marking >= Convert.ToInt32(query.MainSkillQuery.Marking.Range.Minimum)));
            }
            if (query.MainSkillQuery.StandingTackle != null)
            {
                source = source.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id &&
                 m.StandingTackle <= Convert.ToInt32(query.MainSkillQuery.StandingTackle.Range.Maximum) &&
                 m.StandingTackle >= Convert.ToInt32(query.MainSkillQuery.StandingTackle.Range.Minimum)));
            }
            // The query is composed but not executed; with no ranges set, the source comes back
            // unchanged.
            return source;
        }
    }
}
