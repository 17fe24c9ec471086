/*
 * Service-layer player contract. It returns raw Player entities for a Query or an id, and summary
 * DTOs for query results, name search, preset lists and favorites. Unlike the repository,
 * favorites take only a list of player ids together with a Query, and the count mirrors the
 * repository's Query-based count.
 */
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Models;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Services.Data
{
    public interface IPlayerDataService
    {
        List<Player> GetPlayers(Query query);
        Player GetPlayer(int playerId);
        List<PlayerSummaryDto> GetPlayerSummaryList(Query query);
        List<PlayerSummaryDto> GetPlayerSummaryListByNameLike(string name);
        int GetPlayersCount(Query query);
        List<PlayerSummaryDto> GetHiddenGems(Query query);
        List<PlayerSummaryDto> GetWonderKids(Query query);
        List<PlayerSummaryDto> GetHighestGrowths(Query query);
        List<PlayerSummaryDto> GetFreeAgents(Query query);
        List<PlayerSummaryDto> GetFavorites(List<int> playerList, Query query);
    }
}
