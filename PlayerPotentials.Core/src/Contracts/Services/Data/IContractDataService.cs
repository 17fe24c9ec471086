/*
 * Service-layer counterpart of the contract repository, returning all contracts as criteria.
 */
using PlayerPotentials.Core.Contracts;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Services.Data
{
    public interface IContractDataService
    {
        List<ICriteria> GetAllContracts();
    }
}
