/*
 * Repository contract that lists all traits as selectable criteria rather than as entities, unlike
 * the per-player trait repository.
 */
using PlayerPotentials.Core.Contracts;
using PlayerPotentials.Core.Data.Entities;
using PlayerPotentials.Core.Models;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Repositories
{
    public interface ITraitsRepository
    {
        List<ICriteria> GetTraits();
    }
}
