/*
 * Narrows a player query to players whose main-skill stats fall inside requested ranges, one skill
 * per method. Each method appends a Where holding a correlated Any over the context's
 * PlayerMainSkills, matched on PlayerId, so a player passes only if at least one of its skill rows
 * lies within the bounds. Chaining several of these methods ANDs their conditions together.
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
        /// Both bounds are inclusive: with Minimum 40 and Maximum 60, Aggression 40 and 60 pass but
        /// 61 fails. Players with no main-skill row are dropped.
        /// </summary>
        private static IQueryable<Player> FilterByMainSkillsAggression(this IQueryable<Player> @this, Query query, PlayerDbContext ctx) =>
            @this.Where(w => ctx.PlayerMainSkills.Any(m =>
                m.PlayerId == w.Id
                && m.Aggression <= Convert.ToInt32(query.MainSkillQuery.Aggression.Range.Maximum)
                && m.Aggression >= Convert.ToInt32(query.MainSkillQuery.Aggression.Range.Minimum)));

        /// <summary>
        /// Same inclusive-range test as the aggression filter, applied to Interceptions.
        /// </summary>
        private static IQueryable<Player> FilterByMainSkillsInterceptions(this IQueryable<Player> @this, Query query, PlayerDbContext ctx) =>
            @this.Where(w => ctx.PlayerMainSkills.Any(m =>
                m.PlayerId == w.Id
                && m.Interceptions <= Convert.ToInt32(query.MainSkillQuery.Interceptions.Range.Maximum)
                && m.Interceptions >= Convert.ToInt32(query.MainSkillQuery.Interceptions.Range.Minimum)));

        /// <summary>
        /// Tests Positioning with the same inclusive bounds.
        /// </summary>
        private static IQueryable<Player> FilterByMainSkillsPositining(this IQueryable<Player> @this, Query query, PlayerDbContext ctx) =>
            @this.Where(w => ctx.PlayerMainSkills.Any(m =>
                m.PlayerId == w.Id
                && m.Positioning <= Convert.ToInt32(query.MainSkillQuery.Positioning.Range.Maximum)
                && m.Positioning >= Convert.ToInt32(query.MainSkillQuery.Positioning.Range.Minimum)));

        /// <summary>
        /// Tests Vision with the same inclusive bounds.
        /// </summary>
        private static IQueryable<Player> FilterByMainSkillsVision(this IQueryable<Player> @this, Query query, PlayerDbContext ctx) =>
            @this.Where(w => ctx.PlayerMainSkills.Any(m =>
                m.PlayerId == w.Id
                && m.Vision <= Convert.ToInt32(query.MainSkillQuery.Vision.Range.Maximum)
                && m.Vision >= Convert.ToInt32(query.MainSkillQuery.Vision.Range.Minimum)));
    }
}
