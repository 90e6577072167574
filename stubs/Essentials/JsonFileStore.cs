// Stands in for Xamarin.Essentials: the on-device key/value storage behind Preferences and
// SecureStorage, kept here as JSON files under the host's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    internal class JsonFileStore
    {
        /// <summary>
        /// Overrides the data folder, e.g. so tests or a second host run keep their own files.
        /// </summary>
        internal const string DataFolderVariable = "ESSENTIALS_DATA_DIR";

        readonly string fileName;
        readonly object fileLock = new object();

        internal JsonFileStore(string fileName)
        {
            this.fileName = fileName;
        }

        internal static string DataFolder
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable(DataFolderVariable);
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DrateVia", "Essentials");
                }
                return folder;
            }
        }

        /// <summary>
        /// Preferences and SecureStorage live in one JSON file per store under DataFolder here,
        /// rather than in the device's SharedPreferences, Keystore or Keychain, where
        /// Xamarin.Essentials keeps them on Android and iOS.
        /// </summary>
        string FilePath => Path.Combine(DataFolder, fileName);

        internal string Get(string key)
        {
            lock (fileLock)
            {
                return Read().TryGetValue(key, out var value) ? value : null;
            }
        }

        /// <summary>A null value removes the key.</summary>
        internal void Set(string key, string value)
        {
            lock (fileLock)
            {
                var values = Read();
                if (value == null)
                {
                    values.Remove(key);
                }
                else
                {
                    values[key] = value;
                }
                Write(values);
            }
        }

        internal void Clear()
        {
            lock (fileLock)
            {
                Write(new Dictionary<string, string>());
            }
        }

        Dictionary<string, string> Read()
        {
            var path = FilePath;
            if (!File.Exists(path))
            {
                return new Dictionary<string, string>();
            }
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>();
        }

        void Write(Dictionary<string, string> values)
        {
            var path = FilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, JsonConvert.SerializeObject(values, Formatting.Indented));
        }
    }
}
