/*
 * Builds a sort order for a player query from the column and direction chosen in a Query, adding
 * fixed tie-breaking keys after the chosen column. The method passes the queryable through a chain
 * of If calls. Each call pairs one column-and-direction condition with an ordering lambda. The
 * conditions are mutually exclusive, so at most one of them holds for any query.
 */
using System.Linq;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Extensions
{
    public static partial class PlayerQueryExtension
    {
        /// <summary>
        /// The query argument must not be null, because every condition reads query.OrderBy. A null
        /// OrderBy is handled: the null check comes first in each &amp;&amp; chain and
        /// short-circuits, so all conditions are false and OrderColumn is never read. A column with
        /// no matching pair, such as an OrderColumnType value not tested here, also leaves every
        /// condition false.
        /// </summary>
        public static IQueryable<Player> UserSelectedOrderWithDefaultOrder(this IQueryable<Player> queryable, Query query)
        {
            // Tie-breakers after the chosen column are usually Overall descending, then Potential
            // descending, then Age ascending. The chosen column is left out of its own
            // tie-breakers. The Potential and Position sorts skip the Potential tie-breaker, and
            // the Age and Height sorts end without an Age key. Growth is computed inline as
            // Potential minus Overall. For example, Potential 85 and Overall 70 give a growth of
            // 15, and Potential 80 and Overall 78 give 2. An ascending Growth sort puts the player
            // with 2 first, and the descending sort puts the player with 15 first.
            return queryable

                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Name && query.OrderBy.IsAscending,
                    q => q.OrderBy(o => o.FullName).ThenByDescending(o => o.Overall).ThenByDescending(o => o.Potential).ThenBy(o => o.Age))
                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Name && !query.OrderBy.IsAscending,
                    q => q.OrderByDescending(o => o.FullName).ThenByDescending(o => o.Overall).ThenByDescending(o => o.Potential).ThenBy(o => o.Age))
                    
                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Club && query.OrderBy.IsAscending,
                    q => q.OrderBy(o => o.Club.Name).ThenByDescending(o => o.Overall).ThenByDescending(o => o.Potential).ThenBy(o => o.Age))
                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Club && !query.OrderBy.IsAscending,
                    q => q.OrderByDescending(o => o.Club.Name).ThenByDescending(o => o.Overall).ThenByDescending(o => o.Potential).ThenBy(o => o.Age))

                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Potential && query.OrderBy.IsAscending,
                    q => q.OrderBy(o => o.Potential).ThenByDescending(o => o.Overall).ThenBy(o => o.Age))
                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Potential && !query.OrderBy.IsAscending,
                    q => q.OrderByDescending(o => o.Potential).ThenByDescending(o => o.Overall).ThenBy(o => o.Age))

                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Position && query.OrderBy.IsAscending,
                    q => q.OrderBy(o => o.PositionsText).ThenByDescending(o => o.Overall).ThenBy(o => o.Age))
                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Position && !query.OrderBy.IsAscending,
                    q => q.OrderByDescending(o => o.PositionsText).ThenByDescending(o => o.Overall).ThenBy(o => o.Age))

                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Overall && query.OrderBy.IsAscending,
                    q => q.OrderBy(o => o.Overall).ThenByDescending(o => o.Potential).ThenBy(o => o.Age))
                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Overall && !query.OrderBy.IsAscending,
                    q => q.OrderByDescending(o => o.Overall).ThenByDescending(o => o.Potential).ThenBy(o => o.Age))
                    
                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Age && query.OrderBy.IsAscending,
                    q => q.OrderBy(o => o.Age).ThenByDescending(o => o.Overall).ThenByDescending(o => o.Potential))
                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Age && !query.OrderBy.IsAscending,
                    q => q.OrderByDescending(o => o.Age).ThenByDescending(o => o.Overall).ThenByDescending(o => o.Potential))

                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Growth && query.OrderBy.IsAscending,
                    q => q.OrderBy(o => o.Potential - o.Overall).ThenByDescending(o => o.Overall).ThenByDescending(o => o.Potential).ThenBy(o => o.Age))
                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Growth && !query.OrderBy.IsAscending,
                    q => q.OrderByDescending(o => o.Potential - o.Overall).ThenByDescending(o => o.Overall).ThenByDescending(o => o.Potential).ThenBy(o => o.Age))
                    
                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Height && query.OrderBy.IsAscending,
                    q => q.OrderBy(o => o.HeightCm).ThenByDescending(o => o.Overall).ThenByDescending(o => o.Potential))
                .If(query.OrderBy != null && query.OrderBy.OrderColumn == OrderColumnType.Height && !query.OrderBy.IsAscending,
                    q => q.OrderByDescending(o => o.HeightCm).ThenByDescending(o => o.Overall).ThenByDescending(o => o.Potential));
        }
    }
}
