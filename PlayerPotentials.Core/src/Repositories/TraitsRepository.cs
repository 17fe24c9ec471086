/*
 * Lists distinct trait names as criteria, sorted by ItemName.
 */
using System.Collections.Generic;
using System.Linq;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Data.Entities;

namespace PlayerPotentials.Core.Repositories
{
    public class TraitsRepository : Repository, ITraitsRepository
    {
        public TraitsRepository(ISqliteConnectionService sqliteConnectionService) : base(sqliteConnectionService)
        {
        }

        public List<ICriteria> GetTraits()
        {
            // Grouping by Name collapses rows that share a name, so two rows named "A" give a
            // single entry. AsEnumerable moves the OrderBy into memory, where it sorts ItemName
            // with the default string comparer.
            return SqliteConnectionService.CreateContext().Traits.GroupBy(g => g.Name)
                .Select(s => (ICriteria) new Trait(s.Key)).AsEnumerable().OrderBy(o => o.ItemName).ToList();
        }
    }
}
