namespace ZALLEVEX.Platforms.Common.Models
{
    /// <summary>
    /// NotSet is the last member, so its underlying value is 2, not 0.
    /// </summary>
    public enum Platform
    {
        Connect,
        LiveEngage,
        NotSet
    }
}
