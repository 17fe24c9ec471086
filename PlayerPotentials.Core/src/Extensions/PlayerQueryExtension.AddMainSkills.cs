/*
 * Narrows a player query by main-skill ranges: each skill set on the query adds a filter that a
 * player's main-skill row lies between that skill's minimum and maximum. The filters stack as AND
 * conditions and run later, when the caller enumerates the result.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using PlayerPotentials.Core.Data;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Extensions
{
	public static partial class PlayerQueryExtension
	{
		/// <summary>
		/// Returns the original query when no skill filter is set, so callers can chain it with the
		/// other query extensions.
		/// </summary>
		public static IQueryable<Player> AddMainSkills(this IQueryable<Player> players, PlayerDbContext ctx, Query query)
		{
			// A null main-skill section means no skill criteria, so players passes through
			// unfiltered.
			if (query.MainSkillQuery != null)
			{

				if (query.MainSkillQuery.Jumping.HasValue)
				{
					// Both bounds are inclusive: with Minimum 10 and Maximum 15, Jumping values
					// from 10 through 15 match.
					players = players.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id && m.Jumping <= Convert.ToInt32(query.MainSkillQuery.Jumping.Range.Maximum) && m.Jumping >= Convert.ToInt32(query.MainSkillQuery.Jumping.Range.Minimum)));
				}
				if (query.MainSkillQuery.Stamina.HasValue)
				{
					players = players.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id && m.Stamina <= Convert.ToInt32(query.MainSkillQuery.Stamina.Range.Maximum) && m.Stamina >= Convert.ToInt32(query.MainSkillQuery.Stamina.Range.Minimum)));
				}
				if (query.MainSkillQuery.Strength.HasValue)
				{
					players = players.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id && m.Strength <= Convert.ToInt32(query.MainSkillQuery.Strength.Range.Maximum) && m.Strength >= Convert.ToInt32(query.MainSkillQuery.Strength.Range.Minimum)));
				}
				if (query.MainSkillQuery.LongShots.HasValue)
				{
					players = players.Where(w => ctx.PlayerMainSkills.Any(m => m.PlayerId == w.Id && m.LongShots <= Convert.ToInt32(query.MainSkillQuery.LongShots.Range.Maximum) && m.LongShots >= Convert.ToInt32(query.MainSkillQuery.LongShots.Range.Minimum)));
				}
			}

			// Nothing has run against the database yet.
			return players;
		}
	}
}
