/*
 * Service-layer counterpart of the traits repository, returning all traits as criteria.
 */
using PlayerPotentials.Core.Contracts;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface ITraitsDataService
    {
        List<ICriteria> GetTraits();
    }
}
