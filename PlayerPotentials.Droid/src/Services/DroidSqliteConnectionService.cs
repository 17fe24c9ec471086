/*
 * Builds a PlayerDbContext for one database file. The file is chosen from the argument, then from
 * the configured current name, then from the latest local database. While the session-check flag
 * is false, it restores a missing file from assets. If the file fails the integrity checks, it
 * deletes it and either restores it or falls back to the latest remaining database. It then
 * records the chosen name in the configuration and reports it to the AppCenter service.
 */
using PlayerPotentials.Core.Contracts.Services;
using System;
using Environment = System.Environment;
using File = System.IO.File;
using Path = System.IO.Path;
using System.Linq;
using PlayerPotentials.Core.Helpers;
using PlayerPotentials.Core.Data;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Droid.Services
{
    public class DroidSqliteConnectionService : ISqliteConnectionService
    {
        readonly IDatabaseIntegrityCheckService _databaseIntegrityCheckService;
        readonly ILocalDbSelectorService _localDbSelectorService;
        readonly IConfigurationService _configurationService;
        readonly IFileService _fileService;
        readonly IAppCenterService _appCenterService;

        public DroidSqliteConnectionService(IDatabaseIntegrityCheckService databaseIntegrityCheckService, ILocalDbSelectorService localDbSelectorService,
            IConfigurationService configurationService, IFileService fileService, IAppCenterService appCenterService) 
        {
            _databaseIntegrityCheckService = databaseIntegrityCheckService;
            _localDbSelectorService = localDbSelectorService;
            _configurationService = configurationService;
            _fileService = fileService;
            _appCenterService = appCenterService;
        }

        public PlayerDbContext CreateContext(string dbFileName = null)
        {
            // Reloaded on each call so a name saved elsewhere, for example by SetActiveDatabase,
            // is picked up.
            _configurationService.LoadConfig();

            // An explicit argument takes precedence over the configured name.
            if (dbFileName == null && !string.IsNullOrWhiteSpace(_configurationService.CurrentDbFileName))
            {
                dbFileName = _configurationService.CurrentDbFileName;
            }

            // For "players.db3" this gives that name inside the local data folder; a null or blank
            // name defers to the latest database.
            var dbFilePath = !string.IsNullOrWhiteSpace(dbFileName) ?
                _localDbSelectorService.GetLocalDatabasePath(dbFileName) :
                _localDbSelectorService.GetLatestLocalDatabasePath();

            // Only a null name is replaced by the chosen file's name, which the asset lookup and
            // copy below need.
            if (dbFileName == null)
            {
                dbFileName = Path.GetFileName(dbFilePath);
            }

            if (!_databaseIntegrityCheckService.IsCurrentDbCheckedForSession)
            {
                if (!_fileService.ExistsInLocal(dbFilePath) && _fileService.ExistsInAssets(dbFileName)) //Checking if db exists in local, if not exists copies db from assets
                {
                    _localDbSelectorService.CopyDatabaseFromAssetFolder(dbFileName, dbFilePath);
                }
                else if (!_databaseIntegrityCheckService.DbFileIntegrityCheck(dbFilePath) || !_databaseIntegrityCheckService.TableIntegrityCheck(dbFilePath))
                {
                    // The failing file is removed before the latest database is recomputed, so
                    // that choice is made from the remaining files.
                    _fileService.DeleteFile(dbFilePath);

                    string lastDbLocalPath = _localDbSelectorService.GetLatestLocalDatabasePath();

                    // Restores from assets only when the deleted file would still be the latest;
                    // otherwise the remaining latest database is used.
                    if (dbFilePath == lastDbLocalPath)
                    {
                        _localDbSelectorService.CopyDatabaseFromAssetFolder(dbFileName, dbFilePath); //Restoring database                
                    }
                    else
                    {
                        // Only the path switches here; dbFileName still holds the deleted file's
                        // name.
                        dbFilePath = lastDbLocalPath;
                    }
                }

                // The name is taken from the path because it can differ from dbFileName after the
                // fallback.
                _configurationService.CurrentDbFileName = Path.GetFileName(dbFilePath);
                _configurationService.SaveConfig();
                _appCenterService.TrackDbUsed(Path.GetFileName(dbFilePath));
            }

            return new PlayerDbContext(dbFilePath);
        }
    }
}
