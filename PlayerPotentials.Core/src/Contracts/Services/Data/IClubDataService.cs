/*
 * Service-layer counterpart of the club repository, returning all clubs as criteria.
 */
using PlayerPotentials.Core.Contracts;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Services.Data
{
    public interface IClubDataService
    {
        List<ICriteria> GetAllClubs();
    }
}
