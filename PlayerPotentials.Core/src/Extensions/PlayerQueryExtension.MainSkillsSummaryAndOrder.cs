/*
 * Narrows and sorts a player query from the settings in a Query object. MainSkillsSummaryQuery
 * pairs each main-skill setting's IsEnabled flag with a range filter on one stat column.
 * UserSelectedOrder pairs each column-and-direction combination of Query.OrderBy with a matching
 * sort. Both methods return the chained queryable, so a caller can use them one after the other.
 */
using System;
using System.Linq;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Extensions
{
    public static partial class PlayerQueryExtension
    {
        /// <summary>
        /// The settings map to columns as follows: Pac to Sp1, Sho to Sp2, Pas to Sp3, Dri to Sp4,
        /// Phy to Sp6 and Def to Sp5.
        /// </summary>
        public static IQueryable<Player> MainSkillsSummaryQuery(this IQueryable<Player> queryable, Query query) 
        {
            // Each Where keeps players whose stat lies between the Convert.ToInt32 values of
            // Minimum and Maximum, with both ends included. For example, a range of 60 to 80 keeps
            // 60 and 80 but drops 81. If Minimum is above Maximum, that Where matches no player.
            return queryable.If(query.MainSkillQuery.Pac.IsEnabled, q => q.Where(w => w.Sp1 <= Convert.ToInt32(query.MainSkillQuery.Pac.Range.Maximum) && w.Sp1 >= Convert.ToInt32(query.MainSkillQuery.Pac.Range.Minimum)))
            .If(query.MainSkillQuery.Sho.IsEnabled, q => q.Where(w => w.Sp2 <= Convert.ToInt32(query.MainSkillQuery.Sho.Range.Maximum) && w.Sp2 >= Convert.ToInt32(query.MainSkillQuery.Sho.Range.Minimum)))
            .If(query.MainSkillQuery.Pas.IsEnabled, q => q.Where(w => w.Sp3 <= Convert.ToInt32(query.MainSkillQuery.Pas.Range.Maximum) && w.Sp3 >= Convert.ToInt32(query.MainSkillQuery.Pas.Range.Minimum)))
            .If(query.MainSkillQuery.Dri.IsEnabled, q => q.Where(w => w.Sp4 <= Convert.ToInt32(query.MainSkillQuery.Dri.Range.Maximum) && w.Sp4 >= Convert.ToInt32(query.MainSkillQuery.Dri.Range.Minimum)))
            .If(query.MainSkillQuery.Phy.IsEnabled, q => q.Where(w => w.Sp6 <= Convert.ToInt32(query.MainSkillQuery.Phy.Range.Maximum) && w.Sp6 >= Convert.ToInt32(query.MainSkillQuery.Phy.Range.Minimum)))
            .If(query.MainSkillQuery.Def.IsEnabled, q => q.Where(w => w.Sp5 <= Convert.ToInt32(query.MainSkillQuery.Def.Range.Maximum) && w.Sp5 >= Convert.ToInt32(query.MainSkillQuery.Def.Range.Minimum)));
        }


        /// <summary>
        /// The conditions exclude each other, because OrderColumn holds one value and IsAscending
        /// is true or false. So at most one sort lambda has a true condition. None is true when
        /// OrderBy is null or the column matches none of the listed values.
        /// </summary>
        public static IQueryable<Player> UserSelectedOrder(this IQueryable<Player> queryable, Query query)
        {
            // A Growth sort uses Potential minus Overall, so a player with Potential 85 and
            // Overall 70 sorts by 15.
            return queryable
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Name && query.OrderBy.IsAscending, q => q.OrderBy(o => o.FullName))
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Name && !query.OrderBy.IsAscending, q => q.OrderByDescending(o => o.FullName))
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Club && query.OrderBy.IsAscending, q => q.OrderBy(o => o.Club.Name))
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Club && !query.OrderBy.IsAscending, q => q.OrderByDescending(o => o.Club.Name))
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Potential && query.OrderBy.IsAscending, q => q.OrderBy(o => o.Potential))
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Potential && !query.OrderBy.IsAscending, q => q.OrderByDescending(o => o.Potential))
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Position && query.OrderBy.IsAscending, q => q.OrderBy(o => o.PositionsText))
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Position && !query.OrderBy.IsAscending, q => q.OrderByDescending(o => o.PositionsText))
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Overall && query.OrderBy.IsAscending, q => q.OrderBy(o => o.Overall))
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Overall && !query.OrderBy.IsAscending, q => q.OrderByDescending(o => o.Overall))
            // Age
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Age && query.OrderBy.IsAscending, q => q.OrderBy(o => o.Age))
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Age && !query.OrderBy.IsAscending, q => q.OrderByDescending(o => o.Age))
            // Growth
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Growth && query.OrderBy.IsAscending, q => q.OrderBy(o => o.Potential - o.Overall))
            .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Growth && !query.OrderBy.IsAscending, q => q.OrderByDescending(o => o.Potential - o.Overall));
        }
    }
}
