/*
 * Returns every distinct league name from the Leagues set in alphabetical order, each wrapped as a
 * League criterion.
 */
using System.Collections.Generic;
using System.Linq;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Data.Entities;

namespace PlayerPotentials.Core.Repositories
{
    public class LeagueRepository : Repository, ILeagueRepository
    {
        public LeagueRepository(ISqliteConnectionService sqliteConnectionService) : base(sqliteConnectionService)
        {
        }

        public List<ICriteria> GetAllLeagues()
        {
            // Distinct runs on the names before the League objects are built, so duplicate names
            // collapse into one entry.
            return SqliteConnectionService.CreateContext().Leagues.Select(s => s.Name).Distinct().OrderBy(o => o)
                .Select(s => new League(s) as ICriteria).ToList();
        }
    }
}
