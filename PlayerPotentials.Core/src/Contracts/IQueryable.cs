/*
 * Unrelated to System.Linq.IQueryable; it returns every item as a list of ICriteria.
 */
using PlayerPotentials.Core.Models;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts
{
    public interface IQueryable
    {
        List<ICriteria> GetAllItems();
    }
}
