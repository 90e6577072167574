/*
 * Result of a logon or token refresh; it separates connection failures from other failures and, on
 * success, carries the decoded token payload and token values.
 */
using System;
using Newtonsoft.Json.Linq;

namespace ZALLEVEX.Platforms.Connect.Auth
{
    public class LogonResponse
    {
        public bool IsSuccess { get; set; }
        public bool IsConnectionError { get; set; }

        public JObject OpenIdPayload { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public string TokenType { get; set; }
        public DateTime TokenExpiresAtUtc { get; set; }
    }
}
