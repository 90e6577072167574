/*
 * Analytics event name strings, grouped in regions titled after the EventCategories label they are
 * reported under. Many categories split one action by conversation kind (MTC, Async or chat) or by
 * where in the interface it began, so a caller chooses the name from that context rather than
 * building it from parts. The values are const and are copied into callers at compile time, so a
 * changed value only reaches code that is rebuilt.
 */
namespace ZALLEVEX.Platforms.Connect.Analytics
{
    public static class EventNames
    {
        #region Message Center
        /// <summary>
        /// Three ways of logging in, differing in which identifier was supplied or whether
        /// registration happened automatically.
        /// </summary>
        public const string LoggedInWithImId = "Logged in with ImId";
        public const string LoggedInWithEmail = "Logged in with email";
        public const string LoggedInByAutoRegistration = "Logged in by auto-registration";
        #endregion

        #region Onboarding
        /// <summary>
        /// Automatic or manual start, plus skipping, all fall under the Onboarding category.
        /// </summary>
        public const string OnboardingAutomaticallyStarted = "Onboarding automatically started";
        public const string OnboardingManuallyStarted = "Onboarding manually started";
        public const string OnboardingSkipped = "Onboarding skipped";
        #endregion

        #region Conversation Started
        /// <summary>
        /// One name per ConversationType member except Unknown; map Chat, MTC and Async to the
        /// matching constant.
        /// </summary>
        public const string ChatConversationAccepted = "Chat conversation accepted";
        public const string MtcConversationAccepted = "MTC conversation accepted";
        public const string AsyncConversationAccepted = "Async conversation accepted";
        #endregion

        #region Conversation Stopped
        /// <summary>
        /// Chat ends by agent or consumer, while MTC and Async are answered or paused, so the
        /// conversation kind decides which pair of names applies.
        /// </summary>
        public const string MtcConversationAnswered = "MTC conversation answered";
        public const string AsyncConversationAnswered = "Async conversation answered";
        public const string ChatConversationEndedByAgent = "Chat conversation ended by agent";
        public const string ChatConversationEndedByConsumer = "Chat conversation ended by consumer";
        public const string MtcConversationPaused = "MTC conversation paused";
        public const string AsyncConversationPaused = "Async conversation paused";
        #endregion

        #region Conversation Unassigned
        /// <summary>
        /// Only MTC and Async have an unassigned name; there is no chat counterpart.
        /// </summary>
        public const string MtcConversationUnassigned = "MTC conversation Unassigned";
        public const string AsyncConversationUnassigned = "Async conversation Unassigned";
        #endregion

        #region Conversation Shared
        /// <summary>
        /// Two chat sharing paths and one MTC transfer share the ConversationShared category.
        /// </summary>
        public const string SentChatConversationToDesktop = "Sent chat conversation to desktop";
        public const string ForwardedChatConversation = "Forwarded chat conversation";
        public const string TransferredMtcConversation = "Transferred MTC Conversation";
        #endregion

        #region Consumer Blacklisted
        /// <summary>
        /// One name per conversation kind; the MTC suffix is upper case, unlike chat and async.
        /// </summary>
        public const string ConsumerBlacklistedMTC = "Consumer blacklisted MTC";
        public const string ConsumerBlacklistedChat = "Consumer blacklisted chat";
        public const string ConsumerBlacklistedAsync = "Consumer blacklisted async";
        #endregion

        #region Consumer Profile Opened
        public const string ConsumerProfileOpenedFromTitleBar = "Consumer profile opened from title bar";
        public const string ConsumerProfileOpenedFromActionMenu = "Consumer profile opened from action menu";
        public const string ConsumerProfileOpenedAutomatically = "Consumer profile opened automatically";
        #endregion

        #region Consumer Profile Handled
        public const string ConsumerProfileUpdated = "Consumer profile updated";
        public const string ConsumerProfileDismissed = "Consumer profile dismissed";
        #endregion

        #region Consumer Profile Field Updated
        /// <summary>
        /// Two choices, empty or prefilled field and updated or ignored, combine into four names,
        /// so both must be known to pick one.
        /// </summary>
        public const string ConsumerProfileEmptyFieldUpdated = "Consumer profile empty field updated";
        public const string ConsumerProfilePreFilledFieldUpdated = "Consumer profile prefilled field updated";
        public const string ConsumerProfileEmptyFieldIgnored = "Consumer profile empty field ignored";
        public const string ConsumerProfilePreFilledFieldIgnored = "Consumer profile prefilled field ignored";
        #endregion

        #region Media Sent
        /// <summary>
        /// Captured or library source crossed with image or video gives four names.
        /// </summary>
        public const string CapturedImageSent = "Captured image sent";
        public const string CapturedVideoSent = "Captured video sent";
        public const string LibraryImageSent = "Library image sent";
        public const string LibraryVideoSent = "Library video sent";
        #endregion

        #region Shortcuts Panel Opened
        public const string ShortcutsPanelOpenedByPlusMenu = "Shortcuts panel opened by plus menu";
        public const string ShortcutsPanelOpenedBySliding = "Shortcuts panel opened by sliding";
        #endregion

        #region Shortcut Selected
        /// <summary>
        /// A lower-case s is the only difference from EventCategories.ShortcutSelected.
        /// </summary>
        public const string ShortcutSelected = "Shortcut selected";
        #endregion

        #region Live Video
        public const string LiveVideoStarted = "Live video started";
        public const string LiveVideoEnded = "Live video ended";
        #endregion

        #region My Convesations Screen Action Tapped
        public const string JoinLiveConversationActionTapped = "Join Live Conversation action tapped";
        public const string GetMessagingConversationsActionTapped = "Get Messaging Conversations action tapped";
        public const string StartMtcConversationActionTapped = "Start MTC Conversation action tapped";
        #endregion

        #region Start MTC Conversation Sent
        /// <summary>
        /// Identical text to EventCategories.StartMtcConversationSent, so this event reports the
        /// same string as both category and name.
        /// </summary>
        public const string StartMtcConversationSent = "Start MTC Conversation Sent";
        #endregion

        #region Setting Changed
        /// <summary>
        /// Three different settings share the SettingChanged category, so the name alone tells
        /// which one changed.
        /// </summary>
        public const string DefaultOnlineTimeChanged = "Default online time changed";
        public const string OnlineReminderSet = "Online reminder set";
        public const string SoundNotificationChanged = "Sound notification changed";
        #endregion

        #region Support Conversation
        /// <summary>
        /// Sole name under the SupportConversation category.
        /// </summary>
        public const string SupportConversationSideMenuClick = "Support Conversation Side Menu Click";
        #endregion
    }
}
