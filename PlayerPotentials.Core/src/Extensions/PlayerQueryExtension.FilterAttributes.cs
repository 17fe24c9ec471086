/*
 * Narrows a player query to the ranges in a Query object. Seven attribute ranges on the Player row
 * are applied on every call, while three goalkeeper main-skill ranges are applied only when set.
 * Each filter is a chained Where, so a player must pass all of them, with both bounds inclusive.
 * Skill filters use a correlated Any over the context's PlayerMainSkills rather than a join. The
 * result stays a deferred query.
 */
using System.Linq;
using PlayerPotentials.Core.Data;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Helpers;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Extensions
{
    public static partial class PlayerQueryExtension
    {
        /// <summary>
        /// ctx is used only to reach PlayerMainSkills, and any filters already on q are kept.
        /// </summary>
        public static IQueryable<Player> FilterAttributes(this IQueryable<Player> q, PlayerDbContext ctx, Query query)
        {
            // Bounds go through Convert.ToInt32, so a range of 170 to 190 keeps players at exactly
            // 170 and 190, and a minimum above the maximum leaves nothing. Inch bounds are turned
            // into strings, converted to centimetres by ConversionHelper, then read as doubles to
            // compare with HeightFeetInchCm.
            var filtered = q
                .Where(w => w.HeightCm >= System.Convert.ToInt32(query.AttributesQuery.HeightCm.Range.Minimum)
                            && w.HeightCm <= System.Convert.ToInt32(query.AttributesQuery.HeightCm.Range.Maximum))
                .Where(w => w.HeightFeetInchCm >=
                            System.Convert.ToDouble(
                                ConversionHelper.ConvertInchToCm(query.AttributesQuery.HeightInch.Range.Minimum
                                    .ToString()))
                            && w.HeightFeetInchCm <=
                            System.Convert.ToDouble(
                                ConversionHelper.ConvertInchToCm(query.AttributesQuery.HeightInch.Range.Maximum
                                    .ToString())))
                .Where(w => w.WeightKg >= System.Convert.ToInt32(query.AttributesQuery.WeightKg.Range.Minimum)
                            && w.WeightKg <= System.Convert.ToInt32(query.AttributesQuery.WeightKg.Range.Maximum))
                .Where(w => w.WeightLbs >= System.Convert.ToInt32(query.AttributesQuery.WeightLbs.Range.Minimum)
                            && w.WeightLbs <= System.Convert.ToInt32(query.AttributesQuery.WeightLbs.Range.Maximum))
                .Where(w =>
                    w.TotalStats <= System.Convert.ToInt32(query.AttributesQuery.TotalStats.Range.Maximum)
                    && w.TotalStats >= System.Convert.ToInt32(query.AttributesQuery.TotalStats.Range.Minimum))
                .Where(w => w.SkillMoves <= System.Convert.ToInt32(query.AttributesQuery.SkillMoves.Range.Maximum)
                            && w.SkillMoves >= System.Convert.ToInt32(query.AttributesQuery.SkillMoves.Range.Minimum))
                .Where(w => w.Reputation <= System.Convert.ToInt32(query.AttributesQuery.Reputation.Range.Maximum)
                            && w.Reputation >= System.Convert.ToInt32(query.AttributesQuery.Reputation.Range.Minimum)
                );

            // A default Range means the skill is left unconstrained. Otherwise a player stays only
            // if at least one of its skill rows falls in range, so a player with no row is
            // dropped.
            if (query.MainSkillQuery.GkPositioning.Range != default)
                filtered = filtered.Where(w =>
                    ctx.PlayerMainSkills.Any(m =>
                        m.PlayerId == w.Id
                        && m.GkPositioning <= System.Convert.ToInt32(query.MainSkillQuery.GkPositioning.Range.Maximum)
                        && m.GkPositioning >= System.Convert.ToInt32(query.MainSkillQuery.GkPositioning.Range.Minimum)));
            // Same pattern for reflexes; it is added alongside the positioning filter.
            if (query.MainSkillQuery.GkReflexes.Range != default)
                filtered = filtered.Where(w =>
                    ctx.PlayerMainSkills.Any(m =>
                        m.PlayerId == w.Id
                        && m.GkReflexes <= System.Convert.ToInt32(query.MainSkillQuery.GkReflexes.Range.Maximum)
                        && m.GkReflexes >= System.Convert.ToInt32(query.MainSkillQuery.GkReflexes.Range.Minimum)));
            if (query.MainSkillQuery.GkSpeed.Range != default)
                filtered = filtered.Where(w =>
                    ctx.PlayerMainSkills.Any(m =>
                        m.PlayerId == w.Id
                        && m.GkSpeed <= System.Convert.ToInt32(query.MainSkillQuery.GkSpeed.Range.Maximum)
                        && m.GkSpeed >= System.Convert.ToInt32(query.MainSkillQuery.GkSpeed.Range.Minimum)));
            // Returned unexecuted, so callers can still add ordering or paging before enumerating.
            return filtered;
        }
    }
}
