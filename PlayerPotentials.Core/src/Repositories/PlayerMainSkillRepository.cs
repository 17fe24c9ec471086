/*
 * Looks up the main-skill row of one player by id through a freshly created context.
 */
using System.Linq;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Data.Entities;

namespace PlayerPotentials.Core.Repositories
{
    public class PlayerMainSkillRepository : Repository, IPlayerMainSkillRepository
    {
        public PlayerMainSkillRepository(ISqliteConnectionService sqliteConnectionService) : base(
            sqliteConnectionService)
        {
        }

        public PlayerMainSkill GetMainSkills(int playerId)
        {
            // Returns the first row whose PlayerId matches, or null when the player has no such
            // row.
            return SqliteConnectionService.CreateContext().PlayerMainSkills.FirstOrDefault(w => w.PlayerId == playerId);
        }
    }
}
