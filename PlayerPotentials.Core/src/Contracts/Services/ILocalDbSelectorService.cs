/*
 * Works with local database files: it resolves one by name, lists them all, and finds the latest
 * one. It can also set one active by file name, which returns a bool.
 */
using PlayerPotentials.Core.Models;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface ILocalDbSelectorService
    {
        string GetLocalDatabasePath(string fileName);
        IEnumerable<PlatformFile> GetLocalDatabasePaths();
        string GetLatestLocalDatabasePath();
        bool SetActiveDatabase(string fileName);
    }
}
