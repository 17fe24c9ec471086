/*
 * Narrows a player query by main-skill score ranges. Each skill filter that is set adds a
 * condition that the player has a PlayerMainSkills row whose score lies between the range's
 * minimum and maximum. The conditions are combined with AND. Each condition is checked on its own,
 * so if a player has several rows, different rows may satisfy different skills.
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
        /// <summary>
        /// Returns the query unchanged when none of the four skill filters is set.
        /// </summary>
        public static IQueryable<Player> FilterMainSkill(this IQueryable<Player> q, PlayerDbContext ctx, Query query)
        {
            if (query.MainSkillQuery.Crossing != null)
            {
                // Both bounds are inclusive: with a range of 60 to 80, Crossing 60 and 80 pass,
                // and 81 fails.
                q = q.Where(w => ctx.PlayerMainSkills.Any(m =>
                    m.PlayerId == w.Id &&
                    m.Crossing <= Convert.ToInt32(query.MainSkillQuery.Crossing.Range.Maximum) &&
                    m.Crossing >= Convert.ToInt32(query.MainSkillQuery.Crossing.Range.Minimum)));
            }

            if (query.MainSkillQuery.Finishing != null)
            {
                q = q.Where(w => ctx.PlayerMainSkills.Any(m =>
                    m.PlayerId == w.Id &&
                    m.Finishing <= Convert.ToInt32(query.MainSkillQuery.Finishing.Range.Maximum) &&
                    m.Finishing >= Convert.ToInt32(query.MainSkillQuery.Finishing.Range.Minimum)));
            }

            if (query.MainSkillQuery.HeadingAccuracy != null)
            {
                q = q.Where(w => ctx.PlayerMainSkills.Any(m =>
                    m.PlayerId == w.Id &&
                    m.HeadingAccuracy <= Convert.ToInt32(query.MainSkillQuery.HeadingAccuracy.Range.Maximum) &&
                    m.HeadingAccuracy >= Convert.ToInt32(query.MainSkillQuery.HeadingAccuracy.Range.Minimum)));
            }

            // Same inclusive range test, applied to ShortPassing.
            if (query.MainSkillQuery.ShortPassing != null)
            {
                q = q.Where(w => ctx.PlayerMainSkills.Any(m =>
                    m.PlayerId == w.Id &&
                    m.ShortPassing <= Convert.ToInt32(query.MainSkillQuery.ShortPassing.Range.Maximum) &&
                    m.ShortPassing >= Convert.ToInt32(query.MainSkillQuery.ShortPassing.Range.Minimum)));
            }

            // The query is not yet executed; the caller can keep composing it.
            return q;
        }
    }
}
