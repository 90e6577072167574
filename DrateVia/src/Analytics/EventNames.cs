/*
 * Holds event name strings of the kind AnalyticsTracker.TrackEvent takes as its second argument,
 * grouped by the category they go with. When passed there, a value is sent as written: as the part
 * after the slash in the App Center name, as the Google Analytics ea action and as the file log's
 * Name field. Changing its text changes what each sink records.
 */
namespace DrateVia.Analytics
{
	public static class EventNames
	{
		public const string None = "";

		public const string LoggedInWithEmail = "Logged in with email";

		/// <summary>
		/// Conversation names are split by channel (chat, MTC or async), so each sink counts the
		/// three kinds apart.
		/// </summary>
		public const string ChatConversationAccepted = "Chat conversation accepted";
		public const string MtcConversationAccepted = "MTC conversation accepted";
		public const string AsyncConversationAccepted = "Async conversation accepted";
		public const string MtcConversationAnswered = "MTC conversation answered";
		public const string AsyncConversationAnswered = "Async conversation answered";
		public const string ChatConversationEndedByAgent = "Chat conversation ended by agent";
		public const string ChatConversationEndedByConsumer = "Chat conversation ended by consumer";
		public const string MtcConversationPaused = "MTC conversation paused";
		public const string AsyncConversationPaused = "Async conversation paused";
		public const string ForwardedChatConversation = "Forwarded chat conversation";
		public const string TransferredMtcConversation = "Transferred MTC Conversation";

		public const string ConsumerBlacklistedMTC = "Consumer blacklisted MTC";
		public const string ConsumerBlacklistedChat = "Consumer blacklisted chat";
		public const string ConsumerBlacklistedAsync = "Consumer blacklisted async";

		/// <summary>
		/// Opened names record where the profile was opened from. Field names record both whether
		/// the field was empty or prefilled and whether it was updated or ignored.
		/// </summary>
		public const string ConsumerProfileOpenedFromTitleBar = "Consumer profile opened from title bar";
		public const string ConsumerProfileOpenedFromActionMenu = "Consumer profile opened from action menu";
		public const string ConsumerProfileUpdated = "Consumer profile updated";
		public const string ConsumerProfileDismissed = "Consumer profile dismissed";
		public const string ConsumerProfileEmptyFieldUpdated = "Consumer profile empty field updated";
		public const string ConsumerProfilePreFilledFieldUpdated = "Consumer profile prefilled field updated";
		public const string ConsumerProfileEmptyFieldIgnored = "Consumer profile empty field ignored";
		public const string ConsumerProfilePreFilledFieldIgnored = "Consumer profile prefilled field ignored";

		public const string CapturedImageSent = "Captured image sent";
		public const string LibraryImageSent = "Library image sent";

		public const string ShortcutsPanelOpenedByPlusMenu = "Shortcuts panel opened by plus menu";
		public const string ShortcutSelected = "Shortcut selected";

		public const string StartMtcConversationActionTapped = "Start MTC Conversation action tapped";
		public const string StartMtcConversationSent = "Start MTC Conversation Sent";

		public const string DefaultOnlineTimeChanged = "Default online time changed";
		public const string OnlineReminderSet = "Online reminder set";
		public const string SoundNotificationChanged = "Sound notification changed";
		public const string SupportConversationSideMenuClick = "Support Conversation Side Menu Click";
	}
}
