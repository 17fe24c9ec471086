using System.IO;
using Android.App;
using PlayerPotentials.Core.Contracts.Services;

namespace PlayerPotentials.Droid.Services
{
    public class DroidDatabaseCopierService : IDatabaseCopierService
    {
        /// <summary>
        /// A target path ending in .db3 or .sqlite3 is replaced by its directory. The asset is
        /// copied there under dbFileName, replacing any existing file.
        /// </summary>
        public void CopyDatabaseFromAssetFolder(string dbFileName, string targetDirectoryPath)
        {
            if (Path.GetExtension(targetDirectoryPath).Contains(".db3") ||
                Path.GetExtension(targetDirectoryPath).Contains(".sqlite3"))
            {
                targetDirectoryPath =
                    Path.GetDirectoryName(targetDirectoryPath);
            }

            var destination = Path.Combine(targetDirectoryPath, dbFileName);

            using var reader = new BinaryReader(Application.Context.Assets.Open(dbFileName));
            using var writer = new BinaryWriter(new FileStream(destination, FileMode.Create));
            var buffer = new byte[2048];
            int length;
            while ((length = reader.Read(buffer, 0, buffer.Length)) > 0)
            {
                writer.Write(buffer, 0, length);
            }
        }
    }
}
