using System.IO;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Data;
using Xamarin.Essentials;

namespace PlayerPotentials.Core.Services
{
    /// <summary>
    /// Resolves, restores or validates the database file and opens a PlayerDbContext on it.
    /// </summary>
    public class SqliteConnectionService : ISqliteConnectionService
    {
        private readonly IDatabaseIntegrityCheckService _databaseIntegrityCheckService;
        private readonly ILocalDbSelectorService _localDbSelectorService;
        private readonly IConfigurationService _configurationService;
        private readonly IFileService _fileService;
        private readonly IAppCenterService _appCenterService;
        private readonly IDatabaseCopierService _databaseCopierService;


        public SqliteConnectionService(IDatabaseIntegrityCheckService databaseIntegrityCheckService,
            ILocalDbSelectorService localDbSelectorService,
            IConfigurationService configurationService, IFileService fileService,
            IAppCenterService appCenterService,
            IDatabaseCopierService databaseCopierService)
        {
            _databaseIntegrityCheckService = databaseIntegrityCheckService;
            _localDbSelectorService = localDbSelectorService;
            _configurationService = configurationService;
            _fileService = fileService;
            _appCenterService = appCenterService;
            _databaseCopierService = databaseCopierService;
        }


        public PlayerDbContext CreateContext()
        {
            var dbFileName = string.Empty;
            if (!string.IsNullOrWhiteSpace(_configurationService.CurrentDbFileName))
                dbFileName = _configurationService.CurrentDbFileName;

            //Get db and file name
            var dbPath = !string.IsNullOrWhiteSpace(dbFileName)
                ? _localDbSelectorService.GetLocalDatabasePath(dbFileName)
                : _localDbSelectorService.GetLatestLocalDatabasePath();

            //if dbFileName is empty get from target path
            if (string.IsNullOrWhiteSpace(dbFileName))
                dbFileName = Path.GetFileName(dbPath);

            //Check For database is newly installed or updated
            if (!_databaseIntegrityCheckService.IsCurrentDbCheckedForSession)
            {
                //Check DB file is in local otherwise try to copy
                //Check DB is there if not copy db file to from assets folder
                if (!_fileService.ExistsInLocal(dbPath) && _fileService.ExistsInAssets(dbFileName))
                {
                    var path = _fileService.GetStorageFolderPath();

                    // The copy goes into the storage folder, so dbPath is repointed there.
                    _databaseCopierService.CopyDatabaseFromAssetFolder(dbFileName, path);
                    dbPath = Path.Combine(path, dbFileName);
                }
                //Check for database integrity
                else if (!_databaseIntegrityCheckService.DbFileIntegrityCheck(dbPath) ||
                         !_databaseIntegrityCheckService.TableIntegrityCheck(dbPath))
                {
                    // A file that fails a check is deleted. It is recopied from assets only when
                    // it is the newest local file or when DeviceInfo.Version.Build is below 30;
                    // otherwise the newest remaining database is opened, as when no name is saved.
                    _fileService.DeleteFile(dbPath);
                    var latestDbFile = _localDbSelectorService.GetLatestLocalDatabasePath();
                    if (dbPath == latestDbFile || DeviceInfo.Version.Build < 30)
                        _databaseCopierService.CopyDatabaseFromAssetFolder(dbFileName, dbPath);
                    else
                    {
                        _configurationService.CurrentDbFileName = null;
                        return CreateContext();
                    }
                }

                // Saving the name makes later calls open the same file without picking the newest
                // again.
                _configurationService.CurrentDbFileName = Path.GetFileName(dbPath);
                _configurationService.SaveConfig();

                _appCenterService.TrackDbUsed(Path.GetFileName(dbPath));
            }

            var context = new PlayerDbContext(dbPath);

            return context;
        }
    }
}
