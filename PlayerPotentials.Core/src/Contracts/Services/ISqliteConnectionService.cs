/*
 * Creates a PlayerDbContext for access to the SQLite player data.
 */
using PlayerPotentials.Core.Data;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface ISqliteConnectionService
    {
        PlayerDbContext CreateContext();
    }
}
