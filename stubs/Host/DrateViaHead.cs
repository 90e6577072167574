// Stands in for DrateVia's Android head (MainActivity with LoadApplication(new App()) and the push
// SDK's listeners): it hands `new DrateVia.App()` to the phone, seeds Preferences through the
// Xamarin.Essentials stand-in, shows the Telerik stand-in's open popups (banners) on the screen,
// passes push payloads to PushHandler as the head does when a push arrives and when its
// notification is tapped, lets the console choose the photo picker's next file, and taps the
// notifications that the Plugin.LocalNotification stand-in shows; it gives the app the device's id,
// user agent and notification permission (IDevicePermissionsCheck).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DrateVia.Handlers;
using Plugin.LocalNotification;
using Plugin.Media;
using Telerik.XamarinForms.Primitives;
using Xamarin.Essentials;

namespace Host
{
    public static class DrateViaHead
    {
        // Pushes that arrived and sit in the notification shade until tapped.
        private static readonly List<Dictionary<string, string>> pushes = new List<Dictionary<string, string>>();

        public static int Run(string[] args)
        {
            var phone = new Phone(() => new DrateVia.App())
            {
                DataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "DrateVia", "Host"),
                SeedPreference = (key, value) => Preferences.Set(key, value),
                Overlays = () => RadPopup.OpenPopups.Select(p => p.Content).Where(c => c != null),
            };
            // As the Android head does before LoadApplication: the device's id and user agent for
            // analytics, and the notification permission check.
            DrateVia.Statics.DevicePhysicalId = DeviceInfo.Name;
            DrateVia.Statics.DeviceUserAgent = $"Mozilla/5.0 (Linux; Android {DeviceInfo.VersionString}; {DeviceInfo.Model})";
            Xamarin.Forms.DependencyService.RegisterSingleton<DrateVia.Interfaces.IDevicePermissionsCheck>(new NotificationPermission());
            phone.Commands["photo"] = Photo;
            phone.Commands["push"] = Push;
            phone.Commands["notification"] = Notification;
            return phone.Run(args, Console.In);
        }

        private static void Photo(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                Console.WriteLine("[host] photo takes a file path");
                return;
            }
            CrossMedia.NextPhotoPath = Path.GetFullPath(path.Trim().Trim('"'));
            Console.WriteLine("[photo] the photo picker returns " + CrossMedia.NextPhotoPath + " next");
        }

        /// <summary>A push arrives: the head hands its payload to PushHandler (not tapped) and the
        /// push SDK puts it in the shade, where `notification N` taps it.</summary>
        private static void Push(string rest)
        {
            var payload = ParsePairs(rest);
            if (payload == null)
            {
                Console.WriteLine("[host] push takes key=value pairs (quote values with spaces: key=\"a b\")");
                return;
            }
            lock (pushes)
            {
                pushes.Add(payload);
            }
            Console.WriteLine("[push] " + Describe(payload));
            // The push SDK's listener runs off the main thread.
            Task.Run(() => new PushHandler().HandleNotification(payload, false));
        }

        /// <summary>`notification` lists the shade (local notifications, then pushes); `notification N`
        /// taps one.</summary>
        private static void Notification(string rest)
        {
            var local = NotificationCenter.Current.ShownNotifications;
            List<Dictionary<string, string>> pushed;
            lock (pushes)
            {
                pushed = pushes.ToList();
            }
            if (!int.TryParse(rest, out var number))
            {
                if (local.Count + pushed.Count == 0)
                {
                    Console.WriteLine("[notification] none shown");
                }
                var n = 1;
                foreach (var request in local)
                {
                    Console.WriteLine($"{n++,3} notification {request.Title}: {request.Description}");
                }
                foreach (var payload in pushed)
                {
                    Console.WriteLine($"{n++,3} push {Describe(payload)}");
                }
                return;
            }
            if (number >= 1 && number <= local.Count)
            {
                var request = local[number - 1];
                Console.WriteLine($"[notification] tap {request.Title}: {request.Description}");
                NotificationCenter.Current.Tap(request);
            }
            else if (number > local.Count && number <= local.Count + pushed.Count)
            {
                var payload = pushed[number - local.Count - 1];
                lock (pushes)
                {
                    pushes.Remove(payload);
                }
                Console.WriteLine("[notification] tap push " + Describe(payload));
                new PushHandler().HandleNotification(payload, true);
            }
            else
            {
                Console.WriteLine($"[host] no notification {rest} (`notification` lists them)");
            }
        }

        /// <summary>The head's notification permission: the host shows every notification on its console.</summary>
        private sealed class NotificationPermission : DrateVia.Interfaces.IDevicePermissionsCheck
        {
            public bool NotificationsEnabled() => true;
        }

        private static string Describe(Dictionary<string, string> payload) =>
            string.Join(" ", payload.Select(p => p.Key + "=" + (p.Value.Contains(' ') ? "\"" + p.Value + "\"" : p.Value)));

        /// <summary>key=value pairs separated by spaces; a value may be quoted.</summary>
        private static Dictionary<string, string> ParsePairs(string text)
        {
            var result = new Dictionary<string, string>();
            var i = 0;
            while (i < text.Length)
            {
                while (i < text.Length && text[i] == ' ')
                {
                    i++;
                }
                if (i >= text.Length)
                {
                    break;
                }
                var eq = text.IndexOf('=', i);
                if (eq <= i)
                {
                    return null;
                }
                var key = text.Substring(i, eq - i);
                if (key.Contains(' '))
                {
                    return null;
                }
                i = eq + 1;
                var value = new StringBuilder();
                if (i < text.Length && text[i] == '"')
                {
                    var close = text.IndexOf('"', i + 1);
                    if (close < 0)
                    {
                        return null;
                    }
                    value.Append(text, i + 1, close - i - 1);
                    i = close + 1;
                }
                else
                {
                    while (i < text.Length && text[i] != ' ')
                    {
                        value.Append(text[i++]);
                    }
                }
                result[key] = value.ToString();
            }
            return result.Count == 0 ? null : result;
        }
    }
}
