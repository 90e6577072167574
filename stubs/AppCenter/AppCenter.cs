// Stand-in for Microsoft.AppCenter's AppCenter and CustomProperties (the App Center SDK).
// Nothing is sent anywhere: the user id and custom properties are kept in memory and printed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        static readonly object sync = new object();
        static readonly Dictionary<string, string> properties = new Dictionary<string, string>();
        static readonly Guid installId = Guid.NewGuid();

        public static string UserId { get; private set; }

        public static IReadOnlyDictionary<string, string> Properties
        {
            get { lock (sync) return new Dictionary<string, string>(properties); }
        }

        public static void Start(string appSecret, params Type[] services)
        {
            Console.WriteLine($"[AppCenter] started: {string.Join(", ", services.Select(s => s.Name))}");
        }

        public static void SetUserId(string userId)
        {
            UserId = userId;
            Console.WriteLine($"[AppCenter] user id: {userId ?? "(none)"}");
        }

        public static void SetCustomProperties(CustomProperties customProperties)
        {
            lock (sync)
            {
                foreach (var property in customProperties.Values)
                    properties[property.Key] = property.Value;
            }
            Console.WriteLine($"[AppCenter] properties: {string.Join(", ", customProperties.Values.Select(p => p.Key + "=" + p.Value))}");
        }

        // The install id the advanced settings page shows as the App Center device id.
        public static Task<Guid?> GetInstallIdAsync() => Task.FromResult<Guid?>(installId);
    }

    public class CustomProperties
    {
        internal Dictionary<string, string> Values { get; } = new Dictionary<string, string>();

        public CustomProperties Set(string key, string value)
        {
            Values[key] = value;
            return this;
        }
    }
}
