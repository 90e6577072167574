namespace ZALLEVEX.Platforms.Common.Enums
{
    /// <summary>
    /// Delivery state of a message. Sent is first, so received and transcript messages, which
    /// never set it, do not show as sending. No caller uses another name for these members.
    /// </summary>
    public enum SentMessageStatusType
    {
        Sent,
        Sending,
        Failed,
        FailedPermanantly
    }
}
