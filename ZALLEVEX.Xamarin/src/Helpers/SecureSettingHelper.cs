using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ZALLEVEX.Xamarin.Helpers
{
    /// <summary>
    /// Settings kept in the platform's secure storage. A missing setting reads as null; storing
    /// null removes it.
    /// </summary>
    public class SecureSettingHelper
    {
        public Task<string> GetSettingSecureAsync(string key)
        {
            return SecureStorage.GetAsync(key);
        }

        public async Task StoreSettingSecureAsync(string key, string value)
        {
            if (value == null)
            {
                SecureStorage.Remove(key);
                return;
            }
            await SecureStorage.SetAsync(key, value);
        }

        public void RemoveAllSettings()
        {
            SecureStorage.RemoveAll();
        }
    }
}
