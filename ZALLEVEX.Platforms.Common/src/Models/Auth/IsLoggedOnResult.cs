namespace ZALLEVEX.Platforms.Common.Models.Auth
{
    /// <summary>
    /// Whether a stored logon is still valid. IsConnectionError means it could not be checked.
    /// </summary>
    public class IsLoggedOnResult
    {
        public bool IsLoggedOn { get; set; }
        public bool IsConnectionError { get; set; }
    }
}
