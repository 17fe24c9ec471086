/*
 * FileName is recomputed from Path on every read and is never stored.
 */
using System.IO;

namespace PlayerPotentials.Core.Models
{
    public class PlatformFile
    {
        public string Path { get; set; }

        public string FileName => System.IO.Path.GetFileName(Path);


        public bool IsAssetFile { get; set; }
    }
}
