// Stand-in for Xamarin.Essentials' Preferences: the values are kept in a JSON file in the app's data
// folder, read at each Get and written at each Set, so a restarted app sees what was saved.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        private const string FileName = "xamarin.essentials.preferences.json";
        private static readonly object _lock = new object();

        public static string Get(string key, string defaultValue)
        {
            lock (_lock)
            {
                return Load().TryGetValue(key, out var value) ? value : defaultValue;
            }
        }

        /// <summary>
        /// A null value removes the key.
        /// </summary>
        public static void Set(string key, string value)
        {
            lock (_lock)
            {
                var values = Load();
                if (value == null)
                {
                    values.Remove(key);
                }
                else
                {
                    values[key] = value;
                }
                Save(values);
            }
        }

        private static string FilePath => Path.Combine(DataFolder.Path, FileName);

        private static Dictionary<string, string> Load()
        {
            var path = FilePath;
            if (!File.Exists(path))
            {
                return new Dictionary<string, string>();
            }
            return JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path))
                   ?? new Dictionary<string, string>();
        }

        private static void Save(Dictionary<string, string> values)
        {
            File.WriteAllText(FilePath, JsonSerializer.Serialize(values, new JsonSerializerOptions { WriteIndented = true }));
        }
    }

    /// <summary>
    /// The app's data folder: the user's MyDocuments, as on a device.
    /// </summary>
    internal static class DataFolder
    {
        public static string Path
        {
            get
            {
                var folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                if (string.IsNullOrEmpty(folder))
                {
                    // On Linux MyDocuments is "" until $HOME/Documents exists.
                    Directory.CreateDirectory(System.IO.Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Documents"));
                    folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                }
                Directory.CreateDirectory(folder);
                return folder;
            }
        }
    }
}
