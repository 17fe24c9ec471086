/*
 * Finds SQLite database files with .db3 or .sqlite3 extensions among the app's assets and its
 * local data folder, and switches the active database. SetActiveDatabase copies a database from
 * assets when it is missing locally. Otherwise it runs the file and table integrity checks and
 * deletes a file that fails them. On success it stores the file name in the configuration and
 * saves it. It also clears the session-check flag that the connection service reads, so the next
 * context creation checks again.
 */
using PlayerPotentials.Core.Contracts.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Environment = System.Environment;
using File = System.IO.File;
using PlayerPotentials.Core.Models;
using Android.App;
using PlayerPotentials.Core.Helpers;

namespace PlayerPotentials.Droid.Services
{
    public class DroidLocalDbSelectorService : ILocalDbSelectorService
    {
        readonly IFileService _fileService;
        readonly IDatabaseIntegrityCheckService _databaseIntegrityCheckService;
        readonly IConfigurationService _configurationService;

        public DroidLocalDbSelectorService(IFileService fileService, IDatabaseIntegrityCheckService databaseIntegrityCheckService, IConfigurationService configurationService)
        {
            _fileService = fileService;
            _databaseIntegrityCheckService = databaseIntegrityCheckService;
            _configurationService = configurationService;
        }

        public string GetLocalDatabasePath(string fileName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), fileName);
        }

        public IEnumerable<PlatformFile> GetLocalDatabasePaths()
        {
            // The file service merges asset and local entries, so candidates from both sources are
            // returned.
            return _fileService.GetFiles(new string[] { ".db3", ".sqlite3" });
        }

        public string GetLatestLocalDatabasePath()
        {
            // The latest name is picked from both sources, and the result is always placed in the
            // local folder.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), DatabaseHelper.GetLatestDbLocalPath(GetLocalDatabasePaths()));
        }

        public bool SetActiveDatabase(string dbFileName)
        {
            // Cleared first so the connection service runs its checks again for the newly chosen
            // file.
            _databaseIntegrityCheckService.IsCurrentDbCheckedForSession = false;

            var dbFilePath = GetLocalDatabasePath(dbFileName);

            if (!_fileService.ExistsInLocal(dbFilePath) && _fileService.ExistsInAssets(dbFileName)) //Checking if db exists in local, if not exists copies db from assets
            {
                CopyDatabaseFromAssetFolder(dbFileName, dbFilePath);
            }
            else if (!_databaseIntegrityCheckService.DbFileIntegrityCheck(dbFilePath) || !_databaseIntegrityCheckService.TableIntegrityCheck(dbFilePath))
            {
                // A failing file is removed and the configuration keeps the previous name; a
                // freshly copied asset skips both checks.
                File.Delete(dbFilePath);

                return false;
            }

            // Only the bare name is stored; paths are rebuilt from the local folder when needed.
            _configurationService.CurrentDbFileName = Path.GetFileName(dbFilePath);
            _configurationService.SaveConfig();

            return true;
        }

        public void CopyDatabaseFromAssetFolder(string dbFileName, string path)
        {
            // The asset is opened by bare name, and FileMode.Create truncates any existing file at
            // the target path; both streams are closed when the block ends.
            using (BinaryReader br = new BinaryReader(Android.App.Application.Context.Assets.Open(dbFileName)))
            using (BinaryWriter bw = new BinaryWriter(new FileStream(path, FileMode.Create)))
            {
                byte[] buffer = new byte[2048];
                int length = 0;
                // Copies in 2048-byte chunks until Read returns 0 at the end of the asset.
                while ((length = br.Read(buffer, 0, buffer.Length)) > 0)
                {
                    bw.Write(buffer, 0, length);
                }
            }

        }
    }
}
