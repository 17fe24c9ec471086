/*
 * Narrows a Player query to players whose main-skill row has a tackling or goalkeeping value
 * inside the range given in a Query. Each method returns the filtered IQueryable, so calls can be
 * chained and are only applied when the query is enumerated.
 */
using Microsoft.EntityFrameworkCore;
using PlayerPotentials.Core.Data;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Models;
using System;
using System.Linq;
using Unidecode.NET;

namespace PlayerPotentials.Core.Extensions
{
    public static partial class PlayerQueryExtension
    {
        /// <summary>
        /// Keeps a player only if some PlayerMainSkills row with that PlayerId lies within both
        /// bounds, inclusive. A player without such a row is dropped. For example, with a range of
        /// 60 to 80, values 60 and 80 pass and 81 fails.
        /// </summary>
        public static IQueryable<Player> Sliding_Tackle_filter(this IQueryable<Player> q, PlayerDbContext ctx, Query query) => q.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id && (m.SlidingTackle <= Convert.ToInt32(query.MainSkillQuery.SlidingTackle.Range.Maximum) && m.SlidingTackle >= Convert.ToInt32( query.MainSkillQuery.SlidingTackle.Range.Minimum))));
        /// <summary>
        /// Uses the same inclusive range check as above, applied to GkDiving.
        /// </summary>
        public static IQueryable<Player> GK_diving_filter(this IQueryable<Player> q, PlayerDbContext ctx, Query query) => q.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id && (m.GkDiving <= Convert.ToInt32(query.MainSkillQuery.GkDiving.Range.Maximum) && m.GkDiving >= Convert.ToInt32( query.MainSkillQuery.GkDiving.Range.Minimum))));
        /// <summary>
        /// Uses the same inclusive range check, applied to GkHandling.
        /// </summary>
        public static IQueryable<Player> GK_handling_filter(this IQueryable<Player> q, PlayerDbContext ctx, Query query) => q.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id && (m.GkHandling <= Convert.ToInt32(query.MainSkillQuery.GkHandling.Range.Maximum) && m.GkHandling >= Convert.ToInt32( query.MainSkillQuery.GkHandling.Range.Minimum))));
        /// <summary>
        /// Uses the same inclusive range check, applied to GkKicking.
        /// </summary>
        public static IQueryable<Player> GK_kicking_filter(this IQueryable<Player> q, PlayerDbContext ctx, Query query) => q.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id && (m.GkKicking <= Convert.ToInt32(query.MainSkillQuery.GkKicking.Range.Maximum) && m.GkKicking >= Convert.ToInt32( query.MainSkillQuery.GkKicking.Range.Minimum))));
    }
}
