/*
 * Provides the trait criteria list by forwarding to the repository held in _queryRepository,
 * adding no logic of its own.
 */
using System.Collections.Generic;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services;

namespace PlayerPotentials.Core.Services.Data
{
    public class TraitsDataService : ITraitsDataService
    {
        private readonly ITraitsRepository _queryRepository;

        public TraitsDataService(ITraitsRepository queryRepository)
        {
            _queryRepository = queryRepository;
        }

        public List<ICriteria> GetTraits()
        {
            return _queryRepository.GetTraits();
        }
    }
}
