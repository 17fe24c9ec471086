/*
 * Supplies the distinct club names, except "Free Agent", as an alphabetical list of string
 * criteria. It reads them through a context created by the shared connection service.
 */
using System.Collections.Generic;
using System.Linq;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Repositories
{
    public class ClubRepository : Repository, IClubRepository
    {
        public ClubRepository(ISqliteConnectionService sqliteConnectionService) : base(sqliteConnectionService)
        {
        }

        public List<ICriteria> GetAllClubs()
        {
            // Names are de-duplicated before sorting, so two club rows with the same name yield
            // one criterion.
            return SqliteConnectionService.CreateContext().Clubs.Where(w => w.Name != "Free Agent")
                .Select(s => s.Name).Distinct().OrderBy(o => o)
                .Select(s => new Criteria<string>(s) as ICriteria).ToList();
        }
    }
}
