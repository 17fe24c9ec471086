/*
 * Lists files from the APK's root asset folder and the app's local data folder as PlatformFile
 * entries, with extension filters, existence tests, lookup by name and deletion. Asset entries
 * hold bare names from Assets.List, while local entries hold full paths from Directory.GetFiles.
 * So ExistsInAssets matches against a file name and ExistsInLocal against a full path.
 */
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;
using System;
using System.Collections.Generic;
using Android.App;
using System.Linq;
using Environment = System.Environment;
using File = System.IO.File;
using Directory = System.IO.Directory;

namespace PlayerPotentials.Droid.Services
{
    public class FileService : IFileService
    {
        public IEnumerable<PlatformFile> GetFiles()
        {
            List<PlatformFile> files = new List<PlatformFile>();

            files.AddRange(GetAssetFiles());
            files.AddRange(GetLocalFiles());

            // Assets come first, so for a name present in both, GetFilePath returns the asset
            // entry.
            return files.ToList();
        }

        public IEnumerable<PlatformFile> GetFiles(string[] fileTypes)
        {
            // Matching is a case-sensitive suffix test, so ".db3" does not match "data.DB3".
            return GetFiles().Where(s => fileTypes.Any(s.FileName.EndsWith));
        }

        public IEnumerable<PlatformFile> GetAssetFiles()
        {
            // Only the asset root is listed, and the query runs again each time it is enumerated.
            return Android.App.Application.Context.Assets.List("").Select(s => new PlatformFile
            {
                Path = s,
                IsAssetFile = true
            });
        }

        public IEnumerable<PlatformFile> GetAssetFiles(string[] fileTypes)
        {
            return GetAssetFiles().Where(s => fileTypes.Any(s.FileName.EndsWith));
        }

        public IEnumerable<PlatformFile> GetLocalFiles()
        {
            // Lists only files directly in the folder, not in its subfolders.
            return Directory.GetFiles(GetStorageFolderPath()).Select(s => new PlatformFile
            {
                Path = s,
                IsAssetFile = false
            });
        }

        public IEnumerable<PlatformFile> GetLocalFiles(string[] fileTypes)
        {
            return GetLocalFiles().Where(s => fileTypes.Any(s.FileName.EndsWith));
        }

        public bool ExistsInAssets(string filePath)
        {
            return GetAssetFiles().Any(a => a.Path == filePath);
        }

        public bool ExistsInLocal(string filePath)
        {
            return GetLocalFiles().Any(a => a.Path == filePath);
        }

        public string GetStorageFolderPath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        }

        public void DeleteFile(string source)
        {
            // A path that does not exist is ignored rather than raising an error.
            var file = new Java.IO.File(source);

            if (file.Exists())
                File.Delete(file.AbsolutePath);
        }

        public string GetFilePath(string fileName)
        {
            // Returns null when no entry has that file name.
            return GetFiles().FirstOrDefault(w => w.FileName == fileName)?.Path;
        }
    }
}
