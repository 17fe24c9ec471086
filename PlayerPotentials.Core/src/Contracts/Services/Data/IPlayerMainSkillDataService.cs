/*
 * Service-layer counterpart that loads one player's main-skill record by player id.
 */
using PlayerPotentials.Core.Data.Entities;

namespace PlayerPotentials.Core.Contracts.Services.Data
{
    public interface IPlayerMainSkillDataService
    {
        PlayerMainSkill GetMainSkills(int playerId);
    }
}
