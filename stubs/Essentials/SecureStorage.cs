// Stands in for Xamarin.Essentials.SecureStorage: values kept in securestorage.json in the data
// folder (see JsonFileStore); nothing is encrypted on the host.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        static readonly JsonFileStore store = new JsonFileStore("securestorage.json");

        public static Task<string> GetAsync(string key) => Task.FromResult(store.Get(key));

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            store.Set(key, value);
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            var existed = store.Get(key) != null;
            store.Set(key, null);
            return existed;
        }

        public static void RemoveAll() => store.Clear();
    }
}
