/*
 * Narrows players to those whose long passing, ball control, acceleration and sprint speed each
 * lie within the matching inclusive range of the query. Each skill adds its own Where that looks
 * for a PlayerMainSkills row with the player's id. Chaining them makes the conditions combine as
 * AND, and the query runs only when the caller enumerates the result.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using PlayerPotentials.Core.Data;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Extensions
{
    public static partial class PlayerQueryExtension
    {
        /// <summary>
        /// Queries the list of players based on criteria
        /// </summary>
        /// <param name="query">Query to filter players</param>
        /// <param name="ctx">The player Context</param>
        /// <returns>Queryable list of players</returns>
        public static IQueryable<Player> QueryPlayers(this Query query, PlayerDbContext ctx)
        {
            //Base query - Skills
            IQueryable<Player> allPlayers = ctx.Players.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id
                                                                                                   && m.LongPassing <= Convert.ToInt32(query.MainSkillQuery.LongPassing.Range.Maximum)
                                                                                                   && m.LongPassing >= Convert.ToInt32(query.MainSkillQuery.LongPassing.Range.Minimum)));
            // Each Any is checked on its own, so a player with several skill rows passes if
            // different rows satisfy different skills. Both bounds are inclusive: with a range of
            // 60 to 80, a BallControl of 80 passes and 81 fails.
            allPlayers = allPlayers.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id
                                                      && m.BallControl <= Convert.ToInt32(query.MainSkillQuery.BallControl.Range.Maximum)
                                                      && m.BallControl >= Convert.ToInt32(query.MainSkillQuery.BallControl.Range.Minimum)));
            allPlayers = allPlayers.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id
                                                      && m.Acceleration <= Convert.ToInt32(query.MainSkillQuery.Acceleration.Range.Maximum)
                                                      && m.Acceleration >= Convert.ToInt32(query.MainSkillQuery.Acceleration.Range.Minimum)));
            allPlayers = allPlayers.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id
                                                      && m.SprintSpeed <= Convert.ToInt32(query.MainSkillQuery.SprintSpeed.Range.Maximum)
                                                      && m.SprintSpeed >= Convert.ToInt32(query.MainSkillQuery.SprintSpeed.Range.Minimum)));
            // Returns the composed query without running it, so callers can add sorting or paging
            // first.
            return allPlayers;
        }
    }
}
