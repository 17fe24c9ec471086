/*
 * Service-layer counterpart of the league repository, returning all leagues as criteria.
 */
using PlayerPotentials.Core.Contracts;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Services.Data
{
    public interface ILeagueDataService
    {
        List<ICriteria> GetAllLeagues();
    }
}
