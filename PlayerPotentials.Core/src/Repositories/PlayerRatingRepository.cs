/*
 * Looks up the rating row of one player by id through a freshly created context.
 */
using System.Linq;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Data.Entities;

namespace PlayerPotentials.Core.Repositories
{
    public class PlayerRatingRepository : Repository, IPlayerRatingRepository
    {
        public PlayerRatingRepository(ISqliteConnectionService sqliteConnectionService) : base(sqliteConnectionService)
        {
        }

        public PlayerRating GetRatings(int playerId)
        {
            // Returns the first row whose PlayerId matches, or null when none exists.
            return SqliteConnectionService.CreateContext().PlayerRatings.FirstOrDefault(w => w.PlayerId == playerId);
        }
    }
}
