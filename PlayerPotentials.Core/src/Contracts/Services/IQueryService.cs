/*
 * Holds the current search Query: get, set, clear and check it, or fetch a Query of defaults.
 */
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IQueryService
    {
        void ClearQuery();
        Query GetQuery();
        void SetQuery(Query query);
        void CheckQuery();
        Query GetQueryDefaults();
    }
}
