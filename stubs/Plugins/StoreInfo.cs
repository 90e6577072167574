// Stand-in for Plugin.StoreInfo (the app's store listing).
// The store holds the version that is installed, so no update is offered; opening the store is
// printed.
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
        public string InstalledVersionNumber => "1.0.0.0";

        public Task<string> GetLatestVersionNumber() => Task.FromResult(InstalledVersionNumber);

        public Task OpenAppInStore()
        {
            Console.WriteLine("[Store] app store page opened");
            return Task.CompletedTask;
        }
    }
}
