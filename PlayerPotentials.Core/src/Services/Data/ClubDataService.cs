/*
 * Passes club-name requests straight to the injected club repository and returns its criteria list
 * unchanged. The repository is fixed at construction and shared by every call.
 */
using System.Collections.Generic;
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Contracts.Repositories;
using PlayerPotentials.Core.Contracts.Services.Data;

namespace PlayerPotentials.Core.Services.Data
{
    public class ClubDataService : IClubDataService
    {
        private readonly IClubRepository _clubRepository;

        public ClubDataService(IClubRepository clubRepository)
        {
            _clubRepository = clubRepository;
        }

        public List<ICriteria> GetAllClubs()
        {
            return _clubRepository.GetAllClubs();
        }
    }
}
