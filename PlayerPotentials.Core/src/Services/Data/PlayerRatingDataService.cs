/*
 * Returns one player's rating record by delegating to the injected repository. Its result,
 * including null, is passed back unchanged.
 */
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services.Data;
using PlayerPotentials.Core.Data.Entities;

namespace PlayerPotentials.Core.Services.Data
{
    public class PlayerRatingDataService : IPlayerRatingDataService
    {
        private readonly IPlayerRatingRepository _ratingRepository;

        public PlayerRatingDataService(IPlayerRatingRepository ratingRepository)
        {
            _ratingRepository = ratingRepository;
        }

        public PlayerRating GetRatings(int playerId)
        {
            return _ratingRepository.GetRatings(playerId);
        }
    }
}
