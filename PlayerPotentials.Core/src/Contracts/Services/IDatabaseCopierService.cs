/*
 * Copies a named database file from the bundled assets to a target path.
 */
namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IDatabaseCopierService
    {
        void CopyDatabaseFromAssetFolder(string dbFileName, string path);
    }
}
