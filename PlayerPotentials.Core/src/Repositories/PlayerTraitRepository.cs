/*
 * Reads one player's traits through a fresh context obtained from the connection service.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Data.Entities;

namespace PlayerPotentials.Core.Repositories
{
    public class PlayerTraitRepository : Repository, IPlayerTraitRepository
    {
        public PlayerTraitRepository(ISqliteConnectionService sqliteConnectionService) : base(sqliteConnectionService)
        {
        }

        public List<PlayerTrait> GetPlayerTraits(int playerId)
        {
            // Include loads each row's Trait in the same query. Rows are then filtered by PlayerId
            // and materialised, which gives an empty list for a player with no traits.
            return SqliteConnectionService.CreateContext().PlayerTraits.Include(p => p.Trait)
                .Where(w => w.PlayerId == playerId).ToList();
        }
    }
}
