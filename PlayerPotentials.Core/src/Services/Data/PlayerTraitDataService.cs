/*
 * Fetches the traits of one player by forwarding the id to the injected trait repository,
 * returning its list unchanged.
 */
using System.Collections.Generic;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services.Data;
using PlayerPotentials.Core.Data.Entities;

namespace PlayerPotentials.Core.Services.Data
{
    public class PlayerTraitDataService : IPlayerTraitDataService
    {
        private readonly IPlayerTraitRepository _traitRepository;

        public PlayerTraitDataService(IPlayerTraitRepository traitRepository)
        {
            _traitRepository = traitRepository;
        }

        public List<PlayerTrait> GetPlayerTraits(int playerId)
        {
            return _traitRepository.GetPlayerTraits(playerId);
        }
    }
}
