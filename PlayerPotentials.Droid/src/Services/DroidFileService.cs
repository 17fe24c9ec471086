/*
 * Gathers file listings from two places, the app package's asset root and the local storage
 * folder, and wraps each entry as a PlatformFile flagged by its origin. The type-filtered,
 * existence and lookup methods each take a fresh listing on every call and filter it, so nothing
 * is cached between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Java.IO;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Droid.Services
{
    public class DroidFileService : IFileService
    {
        public IEnumerable<PlatformFile> GetFiles()
        {
            var list = new List<PlatformFile>();
            // Assets are added before local files, so a lookup that takes the first match prefers
            // an asset.
            list.AddRange(GetAssetFiles());
            list.AddRange(GetLocalFiles());

            return list.ToList();
        }

        public IEnumerable<PlatformFile> GetFiles(string[] fileTypes)
        {
            // A file passes if its name ends with any of the given suffixes, so an empty array
            // yields no files.
            return GetFiles().Where(s => fileTypes.Any(s.FileName.EndsWith));
        }

        public IEnumerable<PlatformFile> GetAssetFiles()
        {
            var assetManager = Android.App.Application.Context.Assets;

            // Asset paths are bare entry names relative to the asset root, unlike local paths.
            return assetManager?.List("")?.Select(s => new PlatformFile {Path = s, IsAssetFile = true});
        }

        public IEnumerable<PlatformFile> GetAssetFiles(string[] fileTypes)
        {
            return GetAssetFiles().Where(s => fileTypes.Any(s.FileName.EndsWith));
        }

        public IEnumerable<PlatformFile> GetLocalFiles()
        {
            // Only the folder's top level is listed, and each Path is a full path.
            return Directory.GetFiles(GetStorageFolderPath()).Select(s => new PlatformFile {Path = s, IsAssetFile = false});
        }

        public IEnumerable<PlatformFile> GetLocalFiles(string[] fileTypes)
        {
            return GetLocalFiles().Where(s => fileTypes.Any(s.FileName.EndsWith));
        }

        public bool ExistsInAssets(string filePath)
        {
            // Matching is exact, so filePath must be the bare asset name rather than a full path.
            return GetAssetFiles().Any(a => a.Path == filePath);
        }

        public bool ExistsInLocal(string filePath)
        {
            return GetLocalFiles().Any(a => a.Path == filePath);
        }

        public string GetStorageFolderPath()
        {
            var path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            return path;
        }

        public void DeleteFile(string source)
        {
            var sourceFile = new Java.IO.File(source);

            // A file that does not exist is silently skipped.
            if (sourceFile.Exists())
            {
                System.IO.File.Delete(sourceFile.AbsolutePath);
            }
        }

        public string GetFilePath(string fileName)
        {
            // Returns null when no file name matches.
            return GetFiles().FirstOrDefault(w => w.FileName == fileName)?.Path;
        }
    }
}
