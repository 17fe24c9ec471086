/*
 * Hands country requests to the repository stored in _nationalityRepository and returns its
 * criteria list as is. Nothing is cached here, so each call reaches the repository again.
 */
using System.Collections.Generic;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services.Data;

namespace PlayerPotentials.Core.Services.Data
{
    public class CountryDataService : ICountryDataService
    {
        private readonly ICountryRepository _nationalityRepository;

        public CountryDataService(ICountryRepository nationalityRepository)
        {
            _nationalityRepository = nationalityRepository;
        }

        public List<ICriteria> GetAllCountries()
        {
            return _nationalityRepository.GetAllCountries();
        }
    }
}
