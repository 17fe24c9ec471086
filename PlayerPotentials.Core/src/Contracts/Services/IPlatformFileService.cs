/*
 * Platform-specific contract that lists the files bundled as application assets.
 */
using PlayerPotentials.Core.Models;
using System.Collections.Generic;

namespace PlayerPotentials.Core.Contracts.Services
{
    public interface IPlatformFileService
    {
        IEnumerable<PlatformFile> GetAssetFiles();
    }
}
