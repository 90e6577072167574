namespace ZALLEVEX.Platforms.Common.Models.Auth
{
    /// <summary>
    /// Outcome of a logon or token refresh. IsConnectionError tells a server that could not be
    /// reached apart from a refused logon.
    /// </summary>
    public class LogonResult
    {
        public bool IsSuccess { get; set; }
        public bool IsConnectionError { get; set; }
    }
}
