// Stands in for Xamarin.Essentials.Preferences: string values kept in preferences.json in the
// data folder (see JsonFileStore).
namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly JsonFileStore store = new JsonFileStore("preferences.json");

        public static string Get(string key, string defaultValue) => store.Get(key) ?? defaultValue;

        /// <summary>A null value removes the key, as on the device.</summary>
        public static void Set(string key, string value) => store.Set(key, value);
    }
}
