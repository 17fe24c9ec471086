/*
 * Gives one view over bundled asset files, supplied by the platform file service, and files in the
 * app's documents folder. GetFiles joins both lists with assets first. The overloads keep only
 * names that end in one of the given suffixes. The lookup and existence methods rebuild these
 * lists on every call, so nothing is cached.
 */
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PlayerPotentials.Core.Services
{
    public class FileService : IFileService
    {
        private readonly IPlatformFileService _platformFileService;

        public FileService(IPlatformFileService platformFileService)
        {
            _platformFileService = platformFileService;
        }

        #region Get

        public IEnumerable<PlatformFile> GetFiles()
        {
            var fileList = new List<PlatformFile>();

            fileList.AddRange(GetAssetFiles());
            fileList.AddRange(GetLocalFiles());

            return fileList.ToList();
        }

        public IEnumerable<PlatformFile> GetFiles(string[] fileTypes)
        {
            // EndsWith is case-sensitive here, so ".db" does not match "PLAYERS.DB". An empty
            // suffix array returns no files.
            return GetFiles().Where(f => fileTypes.Any(f.FileName.EndsWith));
        }

        public IEnumerable<PlatformFile> GetAssetFiles()
        {
            return _platformFileService.GetAssetFiles();
        }

        public IEnumerable<PlatformFile> GetAssetFiles(string[] fileTypes)
        {
            return GetAssetFiles().Where(f => fileTypes.Any(f.FileName.EndsWith));
        }

        public IEnumerable<PlatformFile> GetLocalFiles()
        {
            // Lists only the top level of the folder, not its subfolders. DownloadService writes
            // its files into this same folder.
            return Directory.GetFiles(GetStorageFolderPath())
                .Select(s => new PlatformFile
                {
                    Path = s,
                    IsAssetFile = false
                });
        }

        public IEnumerable<PlatformFile> GetLocalFiles(string[] fileTypes)
        {
            return GetLocalFiles().Where(f => fileTypes.Any(f.FileName.EndsWith));
        }

        #endregion

        #region Exists

        public bool ExistsInAssets(string filePath)
        {
            // Compares full paths exactly, so a bare file name never matches.
            return GetAssetFiles().Any(a => a.Path == filePath);
        }

        public bool ExistsInLocal(string filePath)
        {
            return GetLocalFiles().Any(a => a.Path == filePath);
        }

        #endregion

        #region Adjust

        public string GetStorageFolderPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        public void DeleteFile(string source)
        {
            var fileInfo = new FileInfo(source);

            // A missing file is ignored rather than raising an error.
            if (fileInfo.Exists) { File.Delete(fileInfo.FullName); }
        }

        #endregion

        public string GetFilePath(string fileName)
        {
            // Assets come first, so a name found in both places resolves to the asset path. No
            // match gives null.
            return GetFiles().FirstOrDefault(w => w.FileName == fileName)?.Path;
        }
    }
}
