/*
 * Repository contract that loads one player's main-skill record by player id.
 */
using PlayerPotentials.Core.Data.Entities;

namespace PlayerPotentials.Core.Contracts.Repositories
{
    public interface IPlayerMainSkillRepository
    {
        PlayerMainSkill GetMainSkills(int playerId);
    }
}
