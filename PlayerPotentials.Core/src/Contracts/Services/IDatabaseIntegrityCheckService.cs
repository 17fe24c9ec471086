/*
 * Checks a database file's integrity and its tables, with a flag recording whether the current
 * database was already checked this session.
 */
namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IDatabaseIntegrityCheckService
    {
        bool IsCurrentDbCheckedForSession { get; set; }

        bool TableIntegrityCheck(string dbFilePath);
        bool DbFileIntegrityCheck(string dbFilePath);
    }
}
