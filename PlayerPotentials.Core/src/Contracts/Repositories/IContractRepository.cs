/*
 * Repository contract that returns every contract as a list of selectable criteria.
 */
using PlayerPotentials.Core.Contracts;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Repositories
{
    public interface IContractRepository
    {
        List<ICriteria> GetAllContracts();
    }
}
