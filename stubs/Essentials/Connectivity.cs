// Stands in for Xamarin.Essentials.Connectivity and NetworkAccess: the host is always online.
namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => NetworkAccess.Internet;
    }

    public enum NetworkAccess
    {
        Internet
    }
}
