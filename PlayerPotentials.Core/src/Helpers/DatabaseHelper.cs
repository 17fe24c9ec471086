/*
 * Returns the path of the file whose name sorts last as a string, or null if there are none; so
 * "db_9" outranks "db_10".
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Web;
using MvvmCross.Base;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;

namespace PlayerPotentials.Core.Helpers
{
    public class DatabaseHelper
    {
        public static string GetLatestDbLocalPath(IEnumerable<PlatformFile> platformFiles)
        {
            var latestFile = platformFiles.OrderByDescending(p => p.FileName).FirstOrDefault();
            return latestFile?.Path;
        }
    }
}
