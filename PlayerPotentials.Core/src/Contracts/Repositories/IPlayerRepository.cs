/*
 * Repository contract for player entities. It offers lists filtered by a Query and a count for the
 * same Query, a single lookup by id, and a name search. Several preset lists also take a Query. A
 * favorites filter accepts either player objects or player ids, and both overloads also take a
 * Query.
 */
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Models;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Repositories
{
    public interface IPlayerRepository
    {
        List<Player> GetPlayers(Query query);
        Player GetPlayer(int playerId);
        List<Player> GetPlayersByNameLike(string playerName);
        int GetPlayersCount(Query query);
        List<Player> GetHiddenGems(Query query);
        List<Player> GetWonderKids(Query query);
        List<Player> GetHighestGrowths(Query query);
        List<Player> GetFreeAgents(Query query);
        List<Player> GetFavorites(List<Player> playerList, Query query);
        List<Player> GetFavorites(List<int> playerIdList, Query query);
    }
}
