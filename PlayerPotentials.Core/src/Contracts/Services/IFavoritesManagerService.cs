/*
 * Tracks favorite player ids. Toggling a player's favorite status returns a bool, and favorite
 * lookups go by player id.
 */
using PlayerPotentials.Core.Data.Entities;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IFavoritesManagerService
    {
        List<int> PlayerIds { get; }

        bool SwitchStatusAndGetResult(Player player);
        bool IsFavorite(int playerId);
    }
}
