namespace ZALLEVEX.Platforms.Common.Models
{
    /// <summary>
    /// NotSet is the last member, so its underlying value is 2, not 0.
    /// Callers' names: MessagingV2 -> Connect; LegacyLE, liveengage -> LiveEngage;
    /// Consumer (no agent platform, before logon and after logoff) -> NotSet.
    /// </summary>
    public enum Platform
    {
        Connect,
        LiveEngage,
        NotSet
    }
}
