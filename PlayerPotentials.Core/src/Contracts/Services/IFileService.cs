/*
 * File lookup contract across bundled assets and local storage. Each kind of listing has an
 * overload that filters by an array of file type strings. It also offers an existence check per
 * location, the storage folder path, file deletion, and mapping a file name to a path.
 */
using PlayerPotentials.Core.Models;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IFileService
    {
        IEnumerable<PlatformFile> GetFiles();
        IEnumerable<PlatformFile> GetFiles(string[] fileTypes);
        IEnumerable<PlatformFile> GetAssetFiles();
        IEnumerable<PlatformFile> GetAssetFiles(string[] fileTypes);
        IEnumerable<PlatformFile> GetLocalFiles();
        IEnumerable<PlatformFile> GetLocalFiles(string[] fileTypes);
        bool ExistsInAssets(string filePath);
        bool ExistsInLocal(string filePath);
        string GetStorageFolderPath();
        void DeleteFile(string source);
        string GetFilePath(string fileName);
    }
}
