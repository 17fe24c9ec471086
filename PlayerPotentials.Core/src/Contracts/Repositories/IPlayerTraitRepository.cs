/*
 * Repository contract that returns the trait entities attached to one player.
 */
using PlayerPotentials.Core.Data.Entities;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Repositories
{
    public interface IPlayerTraitRepository
    {
        List<PlayerTrait> GetPlayerTraits(int playerId);
    }
}
