// Stand-in for ElnoNix.NETStandard's Airship facade, the push SDK's cross-platform entry point.
// A plain push-registration stand-in: it holds what the app sets and prints each change.
using System;

namespace ElnoNix.NETStandard
{
    public class Airship
    {
        public static Airship Instance { get; } = new Airship();

        bool userNotificationsEnabled;
        public bool UserNotificationsEnabled
        {
            get => userNotificationsEnabled;
            set
            {
                userNotificationsEnabled = value;
                Console.WriteLine($"[Push] user notifications enabled: {value}");
            }
        }

        string namedUser;
        public string NamedUser
        {
            get => namedUser;
            set
            {
                namedUser = value;
                Console.WriteLine($"[Push] named user: {value ?? "(none)"}");
            }
        }
    }
}
