/*
 * Lists the entries of the app's asset folder as PlatformFile records flagged as asset files.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using PlayerPotentials.Core.Contracts.Services;
using PlayerPotentials.Core.Models;
using Path = System.IO.Path;
using File = System.IO.File;
using FileMode = System.IO.FileMode;

namespace PlayerPotentials.Droid.Services
{
    public class DroidPlatformFileService : IPlatformFileService
    {
        public IEnumerable<PlatformFile> GetAssetFiles()
        {
            AssetManager assets = Application.Context.Assets;

            // Returns null rather than an empty sequence when the asset manager or its listing is
            // null, and the Select is lazy, so records are built only as the caller enumerates.
            return assets?.List(string.Empty)?.Select(s => new PlatformFile { Path = s, IsAssetFile = true });
        }
    }
}
