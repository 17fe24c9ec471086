/*
 * Repository contract that loads one player's rating record by player id.
 */
using PlayerPotentials.Core.Data.Entities;

namespace PlayerPotentials.Core.Contracts.Repositories
{
    public interface IPlayerRatingRepository
    {
        PlayerRating GetRatings(int playerId);
    }
}
