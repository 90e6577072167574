/*
 * Exercises the binding's hand-written event wrappers through JavaHost. JavaHost lists the Java
 * listeners a bound object has registered and raises a listener callback by name and JNI
 * signature. The tests subscribe .NET events, raise the Java callback, check the handler's sender
 * and arguments, and check that related events share one Java listener, which is removed when
 * their last handler leaves. Two more tests cover a name property that crosses as a char sequence
 * and an explicit IPredicate.Apply that forwards to the typed override. All tests share one static
 * Application, so takeoff and the shared airship are the same across them.
 */
using System;
using Android.App;
using Android.Runtime;
using Com.Elnonix.App;
using ElnoNix;
using ElnoNix.Iam;
using ElnoNix.Json;
using ElnoNix.Location;
using ElnoNix.Push;
using ElnoNix.Push.Notifications;
using Java.Interop;
using Xunit;

namespace DrateVia.Tests.ElnoNix
{
	/// <summary>
	/// The binding's hand-written parts on the Mono.Android stand-in. One class, so the shared
	/// UAirship of the stand-in's Java side is used by one test at a time.
	/// </summary>
	public class ElnoNixBindingTests
	{
		static readonly Application App = new Application ();

		/// <summary>
		/// Takes off with no callback and returns the shared instance, so each test reaches its
		/// managers from the same airship.
		/// </summary>
		static UAirship Airship ()
		{
			UAirship.TakeOff (App, (Action<UAirship>) null);
			return UAirship.Shared ();
		}

		[Fact]
		public void TakeOff_and_Shared_hand_the_one_airship_to_the_callback ()
		{
			UAirship fromTakeOff = null, fromShared = null;
			UAirship.TakeOff (App, airship => fromTakeOff = airship);
			UAirship.Shared (airship => fromShared = airship);

			Assert.True (UAirship.IsFlying);
			Assert.Same (UAirship.Shared (), fromTakeOff);
			Assert.Same (fromTakeOff, fromShared);
			// Shared still returns the airship when it is given a null callback.
			Assert.NotNull (UAirship.Shared ((Action<UAirship>) null));
		}

		[Fact]
		public void Push_events_share_one_listener_per_kind_and_unregister_it_when_empty ()
		{
			var push = Airship ().PushManager;
			PushEventArgs pushed = null;
			object sender = null;
			EventHandler<PushEventArgs> onPush = (s, e) => { sender = s; pushed = e; };
			push.Push += onPush;
			// The two trailing values fill the signature's message, here null, and its boolean,
			// which reaches the handler as P1.
			JavaHost.Raise (push, "PushListener", "onPushReceived", "(Lcom/elnonix/push/PushMessage;Z)V", null, true);
			Assert.Same (push, sender);
			Assert.True (pushed.P1);
			push.Push -= onPush;
			Assert.Empty (JavaHost.Listeners (push, "PushListener"));

			string created = null, token = null;
			EventHandler<ChannelCreatedEventArgs> onCreated = (s, e) => created = e.P0;
			EventHandler<PushTokenUpdatedEventArgs> onToken = (s, e) => token = e.P0;
			push.ChannelCreated += onCreated;
			push.PushTokenUpdated += onToken;
			// Channel creation and token updates go through one shared RegistrationListener.
			Assert.Single (JavaHost.Listeners (push, "RegistrationListener"));
			JavaHost.Raise (push, "RegistrationListener", "onChannelCreated", "(Ljava/lang/String;)V", "channel-1");
			Assert.Equal ("channel-1", created);
			// Only the matching handler runs, so a channel creation leaves the token handler
			// untouched.
			Assert.Null (token);
			push.ChannelCreated -= onCreated;
			// The listener stays while the token handler is still subscribed.
			Assert.Single (JavaHost.Listeners (push, "RegistrationListener"));
			push.PushTokenUpdated -= onToken;
			Assert.Empty (JavaHost.Listeners (push, "RegistrationListener"));

			EventHandler<NotificationOpenedEventArgs> onOpened = (s, e) => { };
			push.NotificationOpened += onOpened;
			Assert.Single (JavaHost.Listeners (push, "NotificationListener"));
			push.NotificationOpened -= onOpened;
			Assert.Empty (JavaHost.Listeners (push, "NotificationListener"));
		}

		[Fact]
		public void DeepLink_event_sets_and_clears_the_deep_link_listener ()
		{
			var airship = Airship ();
			string link = null;
			EventHandler<global::ElnoNix.Actions.DeepLinkEventArgs> onLink = (s, e) => link = e.P0;
			airship.DeepLink += onLink;
			JavaHost.Raise (airship, "DeepLinkListener", "onDeepLink", "(Ljava/lang/String;)V", "app://home");
			Assert.Equal ("app://home", link);
			airship.DeepLink -= onLink;
			// Removing the last handler sets the airship's DeepLinkListener back to null.
			Assert.Null (airship.DeepLinkListener);
		}

		[Fact]
		public void Background_and_Foreground_share_one_application_listener ()
		{
			// Both monitor types are put through the same checks.
			var monitors = new IJavaObject [] { GlobalActivityMonitor.Shared (App), InAppActivityMonitor.Shared (App) };
			foreach (var monitor in monitors) {
				long foregroundAt = 0, backgroundAt = 0;
				EventHandler<ForegroundEventArgs> onForeground = (s, e) => foregroundAt = e.P0;
				EventHandler<BackgroundEventArgs> onBackground = (s, e) => backgroundAt = e.P0;
				Subscribe (monitor, onForeground, onBackground, true);
				Assert.Single (JavaHost.Listeners (monitor, "ApplicationListener"));
				JavaHost.Raise (monitor, "ApplicationListener", "onForeground", "(J)V", 5L);
				Assert.Equal ((5L, 0L), (foregroundAt, backgroundAt));
				// Only the foreground handler is removed here, so the shared listener stays and
				// the background callback still arrives.
				Subscribe (monitor, onForeground, null, false);
				JavaHost.Raise (monitor, "ApplicationListener", "onBackground", "(J)V", 7L);
				Assert.Equal ((5L, 7L), (foregroundAt, backgroundAt));
				Subscribe (monitor, null, onBackground, false);
				Assert.Empty (JavaHost.Listeners (monitor, "ApplicationListener"));
			}
		}

		/// <summary>
		/// The two monitor types share no event interface, so the handlers are attached by concrete
		/// type. Adding or removing a null handler does nothing in C#.
		/// </summary>
		static void Subscribe (IJavaObject monitor, EventHandler<ForegroundEventArgs> foreground, EventHandler<BackgroundEventArgs> background, bool add)
		{
			if (monitor is GlobalActivityMonitor global) {
				if (add) { global.Foreground += foreground; global.Background += background; }
				else { global.Foreground -= foreground; global.Background -= background; }
			} else {
				// The direct cast throws if the monitor is neither of the two types.
				var inApp = (InAppActivityMonitor) monitor;
				if (add) { inApp.Foreground += foreground; inApp.Background += background; }
				else { inApp.Foreground -= foreground; inApp.Background -= background; }
			}
		}

		[Fact]
		public void InApp_message_events_share_one_listener_until_both_are_empty ()
		{
			var manager = Airship ().InAppMessagingManager;
			string displayed = null;
			EventHandler<MessageDisplayedEventArgs> onDisplayed = (s, e) => displayed = e.P0;
			EventHandler<MessageFinishedEventArgs> onFinished = (s, e) => { };
			manager.MessageDisplayed += onDisplayed;
			manager.MessageFinished += onFinished;
			Assert.Single (JavaHost.Listeners (manager, "Listener"));
			// The callback takes a schedule id and a message, and only the id reaches the handler.
			JavaHost.Raise (manager, "Listener", "onMessageDisplayed", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)V", "schedule-1", null);
			Assert.Equal ("schedule-1", displayed);
			manager.MessageDisplayed -= onDisplayed;
			Assert.Single (JavaHost.Listeners (manager, "Listener"));
			manager.MessageFinished -= onFinished;
			Assert.Empty (JavaHost.Listeners (manager, "Listener"));
		}

		[Fact]
		public void Location_event_adds_calls_and_removes_its_listener ()
		{
			var location = Airship ().LocationManager;
			Android.Locations.Location fix = null;
			EventHandler<LocationEventArgs> onLocation = (s, e) => fix = e.P0;
			location.Location += onLocation;
			JavaHost.Raise (location, "LocationListener", "onLocationChanged", "(Landroid/location/Location;)V", new Android.Locations.Location ("gps"));
			Assert.Equal ("gps", fix.Provider);
			location.Location -= onLocation;
			Assert.Empty (JavaHost.Listeners (location, "LocationListener"));
		}

		[Fact]
		public void NotificationChannelCompat_Name_crosses_as_a_char_sequence_and_null ()
		{
			var channel = new NotificationChannelCompat ("news", "News", 3);
			channel.Name = "Breaking news";
			Assert.Equal ("Breaking news", channel.Name);
			// NameFormatted is the char sequence form of the same value.
			Assert.Equal ("Breaking news", channel.NameFormatted.ToString ());
			channel.Name = null;
			Assert.Null (channel.Name);
		}

		[Fact]
		public void Explicit_IPredicate_Apply_casts_to_a_json_serializable_for_the_typed_Apply ()
		{
			var matcher = new RecordingMatcher ();
			var value = JsonMatcher.NewBuilder ().SetKey ("plan").Build ().ToJsonValue ();
			// Calling through the interface must land in the typed override with the same Java
			// object.
			Assert.True (((IPredicate) matcher).Apply (value));
			// Identity is checked by JNI handle, since the wrapper object may differ.
			Assert.Equal (value.Handle, matcher.Seen.Handle);
		}

		class RecordingMatcher : ValueMatcher
		{
			public IJsonSerializable Seen;
			/// <summary>
			/// Creates the Java object with the no-argument constructor and takes over its local
			/// reference.
			/// </summary>
			public RecordingMatcher () : base (JNIEnv.StartCreateInstance ("com/elnonix/json/ValueMatcher", "()V"), JniHandleOwnership.TransferLocalRef) { }
			public override bool Apply (IJsonSerializable p0) { Seen = p0; return true; }
			protected override bool Apply (JsonValue p0, bool p1) => false;
			public override JsonValue ToJsonValue () => null;
		}
	}
}
