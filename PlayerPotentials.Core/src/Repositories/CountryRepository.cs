/*
 * Builds the alphabetical list of distinct country names that appear on at least one player,
 * wrapping each name in a Country criterion.
 */
using System.Collections.Generic;
using System.Linq;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Data.Entities;

namespace PlayerPotentials.Core.Repositories
{
    public class CountryRepository : Repository, ICountryRepository
    {
        public CountryRepository(ISqliteConnectionService sqliteConnectionService) : base(sqliteConnectionService)
        {
        }

        public List<ICriteria> GetAllCountries()
        {
            // Countries are taken from players rather than from a country set, so a country with
            // no players is not listed.
            return SqliteConnectionService.CreateContext().Players
                .Select(s => s.Country.Name).Distinct().OrderBy(o => o).Select(s => new Country(s) as ICriteria).ToList();
        }
    }
}
