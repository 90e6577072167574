// Stands in for Xamarin.Essentials.Browser: the host has no browser, so the address is printed.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Browser
    {
        public static Task OpenAsync(string uri)
        {
            Console.WriteLine($"[browser] open {uri}");
            return Task.CompletedTask;
        }
    }
}
