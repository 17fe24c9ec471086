/*
 * Gives the player screens their data. Full Player entities are passed straight through from the
 * repository. Summary lists are fetched by query, by name, or by a named selection, and then
 * mapped to PlayerSummaryDto rows. Mapping flattens each player's positions and club name and asks
 * the favorites manager, once per player, whether that id is a favorite, so the flag reflects the
 * favorites state at mapping time.
 */
using System.Collections.Generic;
using System.Linq;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Contracts.Services.Data;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Extensions;
using PlayerPotentials.Core.Models;
using Unidecode.NET;

namespace PlayerPotentials.Core.Services.Data
{
    public class PlayerDataService : IPlayerDataService
    {
        private readonly IPlayerRepository _playerRepository;
        private readonly IFavoritesManagerService _favoritesManagerService;

        public PlayerDataService(IPlayerRepository playerRepository, IFavoritesManagerService favoritesManagerService)
        {
            _playerRepository = playerRepository;
            _favoritesManagerService = favoritesManagerService;
        }

        /// <summary>
        /// Unlike the summary methods, GetPlayer and GetPlayers return entities without mapping or
        /// favorite flags.
        /// </summary>
        public Player GetPlayer(int playerId)
        {
            return _playerRepository.GetPlayer(playerId);
        }

        public List<Player> GetPlayers(Query query)
        {
            return _playerRepository.GetPlayers(query);
        }

        public List<PlayerSummaryDto> GetPlayerSummaryListByNameLike(string name)
        {
            // The search text is transliterated to ASCII with Unidecode before the repository
            // lookup, so a typed "Müller" is sent as "Muller".
            var playerSentities = 
                _playerRepository.GetPlayersByNameLike(name.Unidecode());
            return MapPlayers(playerSentities);
        }

        public int GetPlayersCount(Query query)
        {
            return _playerRepository.GetPlayersCount(query);
        }

        public List<PlayerSummaryDto> GetPlayerSummaryList(Query query)
        {
            var players = _playerRepository.GetPlayers(query);
            return MapPlayers(players);
        }

        public List<PlayerSummaryDto> GetHiddenGems(Query query)
        {
            var players = _playerRepository.GetHiddenGems(query);
            return MapPlayers(players);
        }
        
        public List<PlayerSummaryDto> GetWonderKids(Query query)
        {
            var players = _playerRepository.GetWonderKids(query);
            return MapPlayers(players);
        }
        
        public List<PlayerSummaryDto> GetHighestGrowths(Query query)
        {
            var players = _playerRepository.GetHighestGrowths(query);
            return MapPlayers(players);
        }

        public List<PlayerSummaryDto> GetFreeAgents(Query query)
        {
            var players = _playerRepository.GetFreeAgents(query);
            return MapPlayers(players);
        }

        /// <summary>
        /// The id list and the query both go to the repository, which decides how they combine.
        /// </summary>
        public List<PlayerSummaryDto> GetFavorites(List<int> playerList, Query query)
        {
            var players = _playerRepository.GetFavorites(playerList, query);
            return MapPlayers(players);
        }

        /// <summary>
        /// Every summary list goes through here and keeps the input order. Each player must have
        /// its Club loaded, because Club.Name is read directly and a null Club would throw.
        /// </summary>
        private List<PlayerSummaryDto> MapPlayers(List<Player> players)
        {
            return players.Select(p => new PlayerSummaryDto
            {
                Id = p.Id,
                Name = p.Name,
                PositionsText = p.PlayerPositions(),
                Club = p.Club.Name,
                Overall = p.Overall,
                Potential = p.Potential,
                Age = p.Age,
                IsFavorite = _favoritesManagerService.IsFavorite(p.Id)
            }).ToList();
        }
    }
}
