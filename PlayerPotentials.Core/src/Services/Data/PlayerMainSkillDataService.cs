/*
 * Returns one player's main-skill record by delegating to the injected repository. Whatever the
 * repository returns, including null, is passed through unchanged.
 */
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services.Data;
using PlayerPotentials.Core.Data.Entities;

namespace PlayerPotentials.Core.Services.Data
{
    public class PlayerMainSkillDataService : IPlayerMainSkillDataService
    {
        private readonly IPlayerMainSkillRepository _mainSkillRepository;

        public PlayerMainSkillDataService(IPlayerMainSkillRepository mainSkillRepository)
        {
            _mainSkillRepository = mainSkillRepository;
        }

        public PlayerMainSkill GetMainSkills(int playerId)
        {
            return _mainSkillRepository.GetMainSkills(playerId);
        }
    }
}
