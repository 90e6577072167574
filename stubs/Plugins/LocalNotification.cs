// Stand-in for Plugin.LocalNotification (local notifications on the phone).
// A shown notification is printed on the host's console and kept in a list until it is tapped or
// cancelled; one with a later NotifyTime is shown when that time comes. The host lists them
// (ShownNotifications) and taps one (Tap), which raises NotificationTapped as a tap on the phone
// would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Plugin.LocalNotification
{
    public delegate void NotificationTappedEventHandler(NotificationTappedEventArgs e);

    public class NotificationTappedEventArgs
    {
        public string Data { get; internal set; }
    }

    public class AndroidOptions
    {
        public int? Color { get; set; }
        public string IconName { get; set; }
    }

    public class NotificationRequest
    {
        public int NotificationId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string ReturningData { get; set; }
        public DateTime? NotifyTime { get; set; }
        public AndroidOptions Android { get; set; } = new AndroidOptions();
    }

    public class NotificationCenter
    {
        public static NotificationCenter Current { get; } = new NotificationCenter();

        readonly object sync = new object();
        readonly List<NotificationRequest> shown = new List<NotificationRequest>();
        readonly Dictionary<int, KeyValuePair<NotificationRequest, Timer>> scheduled = new Dictionary<int, KeyValuePair<NotificationRequest, Timer>>();

        public event NotificationTappedEventHandler NotificationTapped;

        // The notifications now in the shade, oldest first.
        public IReadOnlyList<NotificationRequest> ShownNotifications
        {
            get { lock (sync) return shown.ToList(); }
        }

        // The notifications waiting for their NotifyTime.
        public IReadOnlyList<NotificationRequest> ScheduledNotifications
        {
            get { lock (sync) return scheduled.Values.Select(e => e.Key).ToList(); }
        }

        // Shows the request now, or at its NotifyTime when that is later. A request with the id of
        // one already shown or scheduled replaces it.
        public void Show(NotificationRequest request)
        {
            lock (sync)
            {
                Remove(request.NotificationId);
                var due = request.NotifyTime.HasValue ? request.NotifyTime.Value - DateTime.Now : TimeSpan.Zero;
                if (due > TimeSpan.Zero)
                {
                    var timer = new Timer(_ => Due(request), null, Timeout.Infinite, Timeout.Infinite);
                    scheduled[request.NotificationId] = new KeyValuePair<NotificationRequest, Timer>(request, timer);
                    timer.Change(due, Timeout.InfiniteTimeSpan);
                    Console.WriteLine($"[Notification] scheduled for {request.NotifyTime.Value:g}: {request.Title}");
                    return;
                }
            }
            Deliver(request);
        }

        public void Cancel(int notificationId)
        {
            NotificationRequest removed;
            lock (sync)
                removed = Remove(notificationId);
            if (removed != null)
                Console.WriteLine($"[Notification] cancelled: {removed.Title}");
        }

        // A tap on a shown notification: it leaves the shade and the app gets its returning data.
        public void Tap(NotificationRequest request)
        {
            lock (sync)
            {
                if (!shown.Remove(request))
                    return;
            }
            NotificationTapped?.Invoke(new NotificationTappedEventArgs { Data = request.ReturningData });
        }

        void Due(NotificationRequest request)
        {
            lock (sync)
            {
                if (!scheduled.TryGetValue(request.NotificationId, out var entry) || entry.Key != request)
                    return;
                entry.Value.Dispose();
                scheduled.Remove(request.NotificationId);
            }
            Deliver(request);
        }

        void Deliver(NotificationRequest request)
        {
            lock (sync)
                shown.Add(request);
            Console.WriteLine($"[Notification] {request.Title}: {request.Description}");
        }

        NotificationRequest Remove(int notificationId)
        {
            NotificationRequest removed = null;
            if (scheduled.TryGetValue(notificationId, out var entry))
            {
                entry.Value.Dispose();
                scheduled.Remove(notificationId);
                removed = entry.Key;
            }
            var old = shown.FirstOrDefault(n => n.NotificationId == notificationId);
            if (old != null)
            {
                shown.Remove(old);
                removed = old;
            }
            return removed;
        }
    }
}
