/*
 * Lists every distinct contract value found on players as integer criteria. Players whose contract
 * is null or 0 are skipped.
 */
using System.Collections.Generic;
using System.Linq;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Repositories
{
    public class ContractRepository : Repository, IContractRepository
    {
        public ContractRepository(ISqliteConnectionService sqliteConnectionService) : base(sqliteConnectionService)
        {
        }

        public List<ICriteria> GetAllContracts()
        {
            using (var context = SqliteConnectionService.CreateContext())
            {
                // Grouping by Contract gives one entry per value. After AsEnumerable, the ordering
                // by ItemName runs in memory, and the context is disposed only after ToList has
                // materialised the list.
                return context.Players.GroupBy(g => g.Contract).Where(w => w.Key.HasValue && w.Key != 0)
                    .Select(s => new Criteria<int>(s.Key.Value) as ICriteria).AsEnumerable().OrderBy(o => o.ItemName).ToList();
            }
        }
    }
}
