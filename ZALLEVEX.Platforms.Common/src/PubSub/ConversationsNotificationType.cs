namespace ZALLEVEX.Platforms.Common.PubSub
{
    /// <summary>
    /// Kinds of change a conversations notification can carry, matching the added, removed and
    /// details-changed callbacks on IConversationsSubscriber.
    /// Callers' names: Updated -> DetailsChanged.
    /// </summary>
    public enum ConversationsNotificationType
    {
        /// <summary>
        /// A new conversation was opened.
        /// </summary>
        Added,

        /// <summary>
        /// A conversation is no longer in the conversation list.
        /// </summary>
        Removed,

        /// <summary>
        /// An existing conversation has updated.
        /// </summary>
        DetailsChanged
    }
}
