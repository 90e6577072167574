// Stand-in for Microsoft.AppCenter.Analytics (App Center analytics).
// Tracked events are kept in memory, in order, and printed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        static readonly List<KeyValuePair<string, IDictionary<string, string>>> events = new List<KeyValuePair<string, IDictionary<string, string>>>();

        public static IReadOnlyList<KeyValuePair<string, IDictionary<string, string>>> Events
        {
            get { lock (events) return events.ToList(); }
        }

        /// <summary>
        /// Unlike App Center, which sends events to its service, this only records and prints them.
        /// </summary>
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            var copy = properties == null ? null : new Dictionary<string, string>(properties);
            lock (events)
                events.Add(new KeyValuePair<string, IDictionary<string, string>>(name, copy));
            var details = copy == null ? string.Empty : " {" + string.Join(", ", copy.Select(p => p.Key + "=" + p.Value)) + "}";
            Console.WriteLine($"[AppCenter] event: {name}{details}");
        }
    }
}
