/*
 * Holds app-wide strings keyed by ShareResourceItem and colors keyed by name, in concurrent
 * dictionaries so several threads may add and read at once.
 */
using System.Collections.Concurrent;
using System.Drawing;

namespace ZALLEVEX.Xamarin.Interfaces
{
    public class SharedResourcesHelper : ISharedResourcesHelper
    {
        private readonly ConcurrentDictionary<ShareResourceItem, string> strings = new ConcurrentDictionary<ShareResourceItem, string>();
        private readonly ConcurrentDictionary<string, Color> colors = new ConcurrentDictionary<string, Color>();

        public void AddString(ShareResourceItem item, string value)
        {
            // Assignment overwrites a duplicate key instead of throwing, so the last AddString for
            // an item is what GetString returns.
            strings[item] = value;
        }

        /// <summary>
        /// Null for a string the app has not registered.
        /// </summary>
        public string GetString(ShareResourceItem item)
        {
            return strings.TryGetValue(item, out var value) ? value : null;
        }

        public void AddColor(string name, Color color)
        {
            colors[name] = color;
        }
    }
}
