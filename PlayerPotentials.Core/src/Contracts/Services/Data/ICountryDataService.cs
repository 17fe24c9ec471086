/*
 * Service-layer counterpart of the country repository, returning all countries as criteria.
 */
using PlayerPotentials.Core.Contracts;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Services.Data
{
    public interface ICountryDataService
    {
        List<ICriteria> GetAllCountries();
    }
}
