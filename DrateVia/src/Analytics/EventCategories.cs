/*
 * Holds category strings of the kind AnalyticsTracker.TrackEvent takes as its first argument. When
 * passed there, each text is sent as written: App Center sees it before the slash in
 * "category/name", Google Analytics sees it as the escaped ec value and the file log as Category,
 * so editing a value changes what every sink records.
 */
namespace DrateVia.Analytics
{
	public static class EventCategories
	{
		public const string AppOnStart = "App OnStart";
		public const string AppOnSleep = "App OnSleep";
		public const string AppOnResume = "App OnResume";
		public const string LoggedIn = "Logged In";
		public const string ConversationStarted = "Conversation Started";
		public const string ConversationStopped = "Conversation Stopped";
		public const string ConversationShared = "Conversation Shared";
		public const string ConsumerBlacklisted = "Consumer Blacklisted";
		public const string ConsumerProfileOpened = "Consumer Profile Opened";
		public const string ConsumerProfileHandled = "Consumer Profile Handled";
		public const string ConsumerProfileFieldUpdated = "Consumer Profile Field Updated";
		public const string MediaSent = "Media Sent";
		public const string ShortcutsPanelOpened = "Shortcuts Panel Opened";
		public const string ShortcutSelected = "Shortcut Selected";
		public const string MyConversationsScreenActionTapped = "My Conversations Screen Action Tapped";
		/// <summary>
		/// Has the same text as EventNames.StartMtcConversationSent, so when both are used the App
		/// Center name repeats the phrase on each side of the slash.
		/// </summary>
		public const string StartMtcConversationSent = "Start MTC Conversation Sent";
		public const string SettingChanged = "Setting Changed";
		public const string SupportConversation = "Support Conversation";
	}
}
