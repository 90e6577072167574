namespace ZALLEVEX.Platforms.Common.Models.Conversation
{
    /// <summary>
    /// Unknown is first, so a default value is Unknown; the summaries name the conversation mode
    /// each member stands for.
    /// Callers' names: Text, Sms, MobileChatHelp, StatelessMessaging -> MTC; AsyncMessage,
    /// AsyncMessaging, FacebookMessenger, Apple -> Async; LiveChat -> Chat; Messaging -> Unknown.
    /// </summary>
    public enum ConversationTypeCommonEnum
    {
        /// <summary>
        /// Full Invite Based
        /// </summary>
        Unknown,

        /// <summary>
        /// 5 Way
        /// </summary>
        MTC,

        /// <summary>
        /// Offline
        /// </summary>
        Async,

        /// <summary>
        /// Online, Async not bucketed, allow chat continuation to Offline
        /// </summary>
        Chat
    }
}
