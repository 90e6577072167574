// Stand-in for Plugin.StoreInfo (the app's store listing).
// The installed version is the one Xamarin.Essentials reports, and the store holds that same
// version, so no update is offered; opening the store is printed.
using System;
using System.Threading.Tasks;

namespace Plugin.StoreInfo
{
    public static class CrossStoreInfo
    {
        public static StoreInfoImplementation Current { get; } = new StoreInfoImplementation();
    }

    public class StoreInfoImplementation
    {
        public string InstalledVersionNumber => Xamarin.Essentials.AppInfo.VersionString;

        public Task<string> GetLatestVersionNumber() => Task.FromResult(InstalledVersionNumber);

        public Task OpenAppInStore()
        {
            Console.WriteLine("[Store] app store page opened");
            return Task.CompletedTask;
        }
    }
}
