/*
 * Narrows a player query by main-skill ranges. Each method appends a filter that keeps players who
 * have a main-skill row whose chosen skill lies between the query's minimum and maximum,
 * inclusive. Chaining several methods combines their filters with AND, and nothing runs until the
 * query is enumerated.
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
        /// Both bounds are inclusive: with Minimum 60 and Maximum 80, agility values of 60, 70 and
        /// 80 pass while 85 fails, and a Minimum above the Maximum matches no player.
        /// </summary>
        public static IQueryable<Player> WhereAgility(this IQueryable<Player> q, PlayerDbContext ctx,
            Query query)
        {
            // Players are matched to the context's skill rows by player id, so a player without
            // any main-skill row is dropped.
            return q.Where(w => ctx.PlayerMainSkills.Any(m =>
                m.PlayerId == w.Id &&
                m.Agility <= Convert.ToInt32(query.MainSkillQuery.Agility.Range.Maximum) &&
                m.Agility >= Convert.ToInt32(query.MainSkillQuery.Agility.Range.Minimum)));
        }

        public static IQueryable<Player> WhereReaction(this IQueryable<Player> q, PlayerDbContext ctx, Query query)
        {
            return q.Where(w => ctx.PlayerMainSkills.Any(m =>
                m.PlayerId == w.Id &&
                m.Reactions <= Convert.ToInt32(query.MainSkillQuery.Reactions.Range.Maximum) &&
                m.Reactions >= Convert.ToInt32(query.MainSkillQuery.Reactions.Range.Minimum)));
        }
        
        public static IQueryable<Player> WhereBalance(this IQueryable<Player> q, PlayerDbContext ctx, Query query)
        {
            return q.Where(w => ctx.PlayerMainSkills.Any(m =>
                m.PlayerId == w.Id &&
                m.Balance <= Convert.ToInt32(query.MainSkillQuery.Balance.Range.Maximum) &&
                m.Balance >= Convert.ToInt32(query.MainSkillQuery.Balance.Range.Minimum)));
        }
        
        /// <summary>
        /// Reads the ShotPower column and the query's ShotPower range.
        /// </summary>
        public static IQueryable<Player> WhereShootPower(this IQueryable<Player> q, PlayerDbContext ctx, Query query)
        {
            return q.Where(w => ctx.PlayerMainSkills.Any(m =>
                m.PlayerId == w.Id &&
                m.ShotPower <= Convert.ToInt32(query.MainSkillQuery.ShotPower.Range.Maximum) &&
                m.ShotPower >= Convert.ToInt32(query.MainSkillQuery.ShotPower.Range.Minimum)));
        }
    }
}
