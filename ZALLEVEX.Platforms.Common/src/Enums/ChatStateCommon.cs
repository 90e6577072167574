namespace ZALLEVEX.Platforms.Common.Enums
{
    /// <summary>
    /// The other party's state in a chat (the XMPP chat states). NotSet is first, so a message
    /// without chat-state information has none.
    /// Callers' names: Typing -> Composing; chatting -> Active.
    /// </summary>
    public enum ChatStateCommon
    {
        NotSet,
        Active,
        Composing,
        Paused,
        Inactive,
        Gone
    }
}
