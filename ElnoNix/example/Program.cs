/*
 * Walks once through each feature area in a fixed order and prints every result to the console.
 * TakeOff comes first, because every later section reads its manager from the shared instance.
 * Each section that expects a Java callback first subscribes a C# event on the manager. It then
 * calls JavaHost.Raise with the listener interface name, the Java method name, a JNI signature and
 * the arguments. Subscribing first is what lets the raised call reach a handler.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Com.Elnonix.App;
using ElnoNix;
using ElnoNix.Actions;
using ElnoNix.Actions.Tags;
using ElnoNix.Analytics;
using ElnoNix.Automation;
using ElnoNix.Iam;
using ElnoNix.Json;
using ElnoNix.Push;
using ElnoNix.Push.Notifications;
using ElnoNix.Wallet;
using Java.Interop;

namespace ElnoNix.Example
{
	/// <summary>
	/// Takes off UAirship on the Mono.Android stand-in and makes one call of each job group,
	/// printing what comes back. Where Java would call back (a push arriving, the app going to the
	/// foreground, a location fix), JavaHost plays the device's part.
	/// </summary>
	static class Program
	{
		static void Main ()
		{
			var application = new Application ();
			// The ready callback prints IsFlying as it reads at the moment the callback runs, next
			// to the value it was handed.
			UAirship.TakeOff (application, ready => Console.WriteLine ($"take off: ready callback got {ready}, flying={UAirship.IsFlying}"));
			// Shared is only read after TakeOff has been called.
			var airship = UAirship.Shared ();

			// Push: user notifications, named user, tags, and the Push event.
			var push = airship.PushManager;
			push.UserNotificationsEnabled = true;
			// Reading the property back right after setting it shows whether the value round-trips
			// through the manager.
			Console.WriteLine ($"push: user notifications enabled={push.UserNotificationsEnabled}");
			Console.WriteLine ($"push: named user {airship.NamedUser}");
			push.Tags = new List<string> { "vip", "beta" };
			Console.WriteLine ($"push: tags [{string.Join (", ", push.Tags)}]");
			// The handler is attached before the Raise below, so the raised call finds a
			// subscriber.
			push.Push += (s, e) => Console.WriteLine ($"push: Push event, message {e.P0}, notification posted={e.P1}");
			// In the JNI signature, "(L...PushMessage;Z)V" takes a PushMessage and a boolean and
			// returns nothing. This matches the message and the true that follow, which the
			// handler prints as P0 and P1.
			JavaHost.Raise (push, "PushListener", "onPushReceived", "(Lcom/elnonix/push/PushMessage;Z)V",
				new PushMessage (new Dictionary<string, string> { ["alert"] = "Hello" }), true);

			// Notification channels and action button groups.
			var channel = new NotificationChannelCompat ("news", "News", 3);
			channel.Name = "Breaking news";
			Console.WriteLine ($"channels: channel name '{channel.Name}'");
			var group = new NotificationActionButtonGroup.Builder ()
				.AddNotificationActionButton (NotificationActionButton.NewBuilder ("yes").SetLabel ("Yes").Build ())
				.Build ();
			push.AddNotificationActionButtonGroup ("yes_no", group);
			// ReferenceEquals checks that looking up "yes_no" returns the very group instance
			// registered above, not just an equal one.
			Console.WriteLine ($"channels: action group 'yes_no' read back is the same group={ReferenceEquals (push.GetNotificationActionGroup ("yes_no"), group)}");

			// In-app message schedule.
			var info = InAppMessageScheduleInfo.NewBuilder ().SetLimit (2).SetPriority (1).Build ();
			var inApp = airship.InAppMessagingManager;
			var pending = inApp.ScheduleMessage (info);
			Console.WriteLine ($"in-app: schedule info limit={info.Limit} priority={info.Priority}, scheduled: {pending}");
			inApp.MessageDisplayed += (s, e) => Console.WriteLine ($"in-app: MessageDisplayed event for schedule {e.P0}");
			// The signature takes a String and an InAppMessage, and null is passed for the
			// message. So only the schedule id "welcome" is printed by the handler.
			JavaHost.Raise (inApp, "Listener", "onMessageDisplayed", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)V", "welcome", null);

			// Actions: add tags, custom event.
			var addTags = new AddTagsAction ();
			// Perform and AcceptsArguments are both called with null, so the printed values show
			// how each action treats missing arguments.
			Console.WriteLine ($"actions: add tags performed: {addTags.Perform (null)}");
			Console.WriteLine ($"actions: add tags accepts no arguments={addTags.AcceptsArguments (null)}, custom event predicate={new AddCustomEventAction.AddCustomEventActionPredicate ().Apply (null)}");

			// Analytics: retail and media templates, associated identifiers.
			Console.WriteLine ($"analytics: retail event {RetailEventTemplate.NewPurchasedTemplate ().SetValue (9.99).SetTransactionId ("T-1").CreateEvent ()}");
			Console.WriteLine ($"analytics: media event {MediaEventTemplate.NewConsumedTemplate ().SetAuthor ("Ann").CreateEvent ()}");
			// The identifiers are parsed from a JSON object with the single key "crm". The next
			// line prints the parsed object, its Ids count and the ad tracking flag.
			var identifiers = AssociatedIdentifiers.FromJson ("{\"crm\":\"42\"}");
			Console.WriteLine ($"analytics: associated identifiers {identifiers}, ids={identifiers.Ids.Count}, limit ad tracking={identifiers.IsLimitAdTrackingEnabled}");

			// Automation schedule delay.
			var delay = ScheduleDelay.NewBuilder ().SetSeconds (30).SetScreen ("home").Build ();
			Console.WriteLine ($"automation: delay seconds={delay.Seconds}");

			// Location.
			var location = airship.LocationManager;
			location.LocationUpdatesEnabled = true;
			location.Location += (s, e) => Console.WriteLine ($"location: Location event, fix from {e.P0.Provider}");
			// Unlike the other raises, this one prints the value JavaHost.Raise returns, labelled
			// as the listeners called. The Location built with "gps" is what the handler reads
			// back as Provider.
			Console.WriteLine ($"location: updates enabled={location.LocationUpdatesEnabled}, listeners called={JavaHost.Raise (location, "LocationListener", "onLocationChanged", "(Landroid/location/Location;)V", new Android.Locations.Location ("gps"))}");

			// Wallet pass request.
			var pass = PassRequest.NewBuilder ().SetTemplateId ("template-1").SetTag ("gold").Build ();
			Console.WriteLine ($"wallet: pass request {pass}");

			// Remote data.
			var remoteData = airship.RemoteData;
			remoteData.ForegroundRefreshInterval = 60000;
			Console.WriteLine ($"remote data: foreground refresh interval={remoteData.ForegroundRefreshInterval}, payloads for 'messages': {remoteData.PayloadsForType ("messages")}");

			// JSON matchers.
			var matcher = JsonMatcher.NewBuilder ().SetKey ("plan").SetValueMatcher (ValueMatcher.NewIsPresentMatcher ()).Build ();
			// The cast to IPredicate reaches Apply. The matcher is then tested against its own
			// JSON form from ToJsonValue.
			Console.WriteLine ($"json: matcher {matcher} applied to its own JSON={((IPredicate) matcher).Apply (matcher.ToJsonValue ())}");

			// App state events.
			var monitor = GlobalActivityMonitor.Shared (application);
			monitor.Foreground += (s, e) => Console.WriteLine ($"app state: Foreground event at {e.P0}");
			monitor.Background += (s, e) => Console.WriteLine ($"app state: Background event at {e.P0}");
			// The L suffix makes 1000 and 2000 long literals, matching the single J parameter in
			// "(J)V". The Foreground and Background handlers print these values as P0.
			JavaHost.Raise (monitor, "ApplicationListener", "onForeground", "(J)V", 1000L);
			JavaHost.Raise (monitor, "ApplicationListener", "onBackground", "(J)V", 2000L);
		}
	}
}
