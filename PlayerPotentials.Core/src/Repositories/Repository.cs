/*
 * Base class for repositories that holds the shared connection service. The constructor is
 * protected, so only subclasses can create one.
 */
using PlayerPotentials.Core.Contracts.Services;

namespace PlayerPotentials.Core.Repositories
{
    public class Repository
    {
        protected readonly ISqliteConnectionService SqliteConnectionService;

        protected Repository(ISqliteConnectionService sqliteConnectionService)
        {
            SqliteConnectionService = sqliteConnectionService;
        }
    }
}
