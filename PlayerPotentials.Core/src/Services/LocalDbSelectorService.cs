/*
 * Finds the SQLite database files kept in the user's documents folder and switches which one the
 * app uses. GetLocalDatabasePaths asks the file service for local files by extension, and
 * GetLatestLocalDatabasePath lets DatabaseHelper pick one of them and resolves it against the
 * documents folder. SetActiveDatabase copies a missing file from the bundled assets, or checks an
 * existing one and deletes it on failure, and only then stores the file name in configuration.
 * Choosing a database also clears the integrity service's per-session flag, so the next context
 * creation checks the chosen file again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Helpers;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Services
{
    public class LocalDbSelectorService : ILocalDbSelectorService
    {
        private readonly IFileService _fileService;
        private readonly IDatabaseIntegrityCheckService _databaseIntegrityCheckService;
        private readonly IConfigurationService _configurationService;
        private readonly IDatabaseCopierService _databaseCopierService;

        public LocalDbSelectorService(IFileService fileService,
            IDatabaseIntegrityCheckService databaseIntegrityCheckService, IConfigurationService configurationService,
            IDatabaseCopierService databaseCopierService)
        {
            _fileService = fileService;
            _databaseIntegrityCheckService = databaseIntegrityCheckService;
            _configurationService = configurationService;
            _databaseCopierService = databaseCopierService;
        }


        /// <summary>
        /// Only joins the name to the documents folder and does not check that the file exists; for
        /// example, "a.db3" becomes "&lt;Documents&gt;/a.db3".
        /// </summary>
        public string GetLocalDatabasePath(string fileName) =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), fileName);

        public IEnumerable<PlatformFile> GetLocalDatabasePaths()
        {
            // Only files ending in .db3 or .sqlite3 count as local databases.
            return _fileService.GetFiles(new[] { ".db3", ".sqlite3" });
        }


        public string GetLatestLocalDatabasePath()
        {
            var fileName = DatabaseHelper.GetLatestDbLocalPath(GetLocalDatabasePaths());
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), fileName);
        }

        public bool SetActiveDatabase(string dbFileName)
        {
            // With this flag cleared, SqliteConnectionService.CreateContext runs its own existence
            // and integrity checks on the newly chosen file.
            _databaseIntegrityCheckService.IsCurrentDbCheckedForSession = false;
            var fileLocalPath = GetLocalDatabasePath(dbFileName);

            //Check if file exists in local let's try to copy it if exists in assets folder
            if (!_fileService.ExistsInLocal(fileLocalPath) &&
                _fileService.ExistsInAssets(dbFileName))
                _databaseCopierService.CopyDatabaseFromAssetFolder(dbFileName, fileLocalPath);

            //Check for database integrity
            else if (!_databaseIntegrityCheckService.DbFileIntegrityCheck(fileLocalPath) ||
                     !_databaseIntegrityCheckService.TableIntegrityCheck(fileLocalPath))
            {
                // Either failed check deletes the local file and returns false, leaving the saved
                // database name unchanged; the table check runs only if the file check passed, and
                // a file just copied from assets skips both checks.
                File.Delete(fileLocalPath);
                return false;
            }

            // Only the bare file name is stored, because GetLocalDatabasePath rebuilds the full
            // path from it.
            _configurationService.CurrentDbFileName = Path.GetFileName(fileLocalPath);
            _configurationService.SaveConfig();


            return true;
        }
    }
}
