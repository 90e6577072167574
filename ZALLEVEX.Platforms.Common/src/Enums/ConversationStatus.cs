namespace ZALLEVEX.Platforms.Common.Enums
{
    /// <summary>
    /// Where a conversation stands. Pending is first, so a conversation built without a status
    /// (a new, unanswered chat) is pending. No caller uses another name for these members.
    /// </summary>
    public enum ConversationStatus
    {
        Pending,
        Open,
        Closed,
        Terminated,
        Assigned,
        Unassigned
    }
}
