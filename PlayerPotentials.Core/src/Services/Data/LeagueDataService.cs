/*
 * Forwards league-list requests to the injected league repository and returns its criteria
 * unchanged. Nothing is cached, so every call queries the repository anew.
 */
using System.Collections.Generic;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services.Data;

namespace PlayerPotentials.Core.Services.Data
{
    public class LeagueDataService : ILeagueDataService
    {
        private readonly ILeagueRepository _leagueRepository;

        public LeagueDataService(ILeagueRepository leagueRepository)
        {
            _leagueRepository = leagueRepository;
        }

        public List<ICriteria> GetAllLeagues()
        {
            return _leagueRepository.GetAllLeagues();
        }
    }
}
