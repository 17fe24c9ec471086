/*
 * Forwards contract-list requests to the injected contract repository without filtering or
 * reordering, so the criteria arrive as the repository ordered them. The repository is set once in
 * the constructor.
 */
using System.Collections.Generic;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services.Data;

namespace PlayerPotentials.Core.Services.Data
{
    public class ContractsDataService : IContractDataService
    {
        private readonly IContractRepository _contractRepository;

        public ContractsDataService(IContractRepository contractRepository)
        {
            _contractRepository = contractRepository;
        }

        public List<ICriteria> GetAllContracts()
        {
            return _contractRepository.GetAllContracts();
        }
    }
}
