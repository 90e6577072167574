/*
 * Analytics event category labels as string constants. Most labels equal the title of a region in
 * EventNames that groups the event names reported under them, so a call site pairs one category
 * with one of those names. Being const, each value is copied into calling code when it compiles.
 */
namespace ZALLEVEX.Platforms.Connect.Analytics
{
    public static class EventCategories
    {
        #region Message Center
        /// <summary>
        /// Its event names sit in EventNames under the Message Center region: the three login
        /// variants.
        /// </summary>
        public const string LoggedIn = "Logged In";
        #endregion

        #region Settings
        public const string Onboarding = "Onboarding";
        public const string ConversationStarted = "Conversation Started";
        public const string ConversationStopped = "Conversation Stopped";
        public const string ConversationUnassigned = "Conversation Unassigned";
        public const string ConversationShared = "Conversation Shared";
        public const string ConsumerBlacklisted = "Consumer Blacklisted";
        public const string ConsumerProfileOpened = "Consumer Profile Opened";
        public const string ConsumerProfileHandled = "Consumer Profile Handled";
        public const string ConsumerProfileFieldUpdated = "Consumer Profile Field Updated";
        public const string MediaSent = "Media Sent";
        public const string ShortcutsPanelOpened = "Shortcuts Panel Opened";
        /// <summary>
        /// Differs only in casing from EventNames.ShortcutSelected, so ordinal string comparison
        /// treats the two as different.
        /// </summary>
        public const string ShortcutSelected = "Shortcut Selected";
        public const string LiveVideo = "Live Video";
        public const string MyConversationsScreenActionTapped = "My Conversations Screen Action Tapped";
        public const string StartMtcConversationSent = "Start MTC Conversation Sent";
        public const string SettingChanged = "Setting Changed";
        public const string SupportConversation = "Support Conversation";
        #endregion
    }
}
