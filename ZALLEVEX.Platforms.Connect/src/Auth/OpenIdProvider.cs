/*
 * Gets OpenID tokens by posting form parameters to one token endpoint, using either a username and
 * password or a refresh token. Both paths go through SendOpenIdRequest, which adds fixed client
 * and scope parameters, turns a host-resolution error into a connection-error result, and decodes
 * the access token's middle section into JSON. A refresh that fails for any reason other than a
 * connection error logs an analytics event. It then retries as a full logon with credentials from
 * secure settings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using ZALLEVEX.Xamarin.Helpers;
using Newtonsoft.Json.Linq;
using ZALLEVEX.Xamarin.Http;
using ZALLEVEX.Xamarin.Http.Caching;
using ZALLEVEX.Xamarin.Http.Models;
using ZALLEVEX.Xamarin.Security;
using Newtonsoft.Json;
using ZALLEVEX.Platforms.Connect.Models;

namespace ZALLEVEX.Platforms.Connect.Auth
{
    public class OpenIdProvider
    {
        private string _baseUrl;
        private string _tokenEndpoint;
        private HttpGateway _httpGateway;

        public OpenIdProvider(string baseUrl, string tokenEndpoint)
        {
            _baseUrl = baseUrl;
            _tokenEndpoint = tokenEndpoint;

            // This gateway is created here and used only for this provider's token requests.
            _httpGateway = new HttpGateway();
        }

        public async Task<LogonResponse> Logon(string userId, string password)
        {
            var credentialParameters = new Dictionary<string, string>
            {
                { "username", userId },
                { "password", password }
            };
            return await SendOpenIdRequest("password", credentialParameters);
        }

        public async Task<LogonResponse> RefreshToken(string refreshToken)
        {
            var credentialParameters = new Dictionary<string, string>
            {
                { "refresh_token", refreshToken }
            };
            var refreshTokenResponse = await SendOpenIdRequest("refresh_token", credentialParameters);

            // Connection errors are returned unchanged, so a host-resolution failure never leads
            // to a password logon.
            if (refreshTokenResponse != null
                && !refreshTokenResponse.IsSuccess
                && !refreshTokenResponse.IsConnectionError)
            {
                var refreshTokenDebugDetail = new Dictionary<string, string>
                {
                    { "refresh_token", string.IsNullOrEmpty(refreshToken) ? "empty" : "redacted" }
                };
                App.AddAnalyticsDebugEvent("OpenIdProvider.RefreshToken.Error", refreshTokenDebugDetail);

                var settings = new SecureSettingHelper();
                var userName = await settings.GetSettingSecureAsync(ApplicationSetting.ConnectUserName.ToString());
                var userPassword = await settings.GetSettingSecureAsync(ApplicationSetting.ConnectPassword.ToString());
                // With no stored credentials, the failed refresh result goes back to the caller
                // with IsSuccess false.
                if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(userPassword))
                {
                    return refreshTokenResponse;
                }

                var originalLogonResponse = await Logon(userName, userPassword);
                return originalLogonResponse;
            }

            return refreshTokenResponse;
        }

        private async Task<LogonResponse> SendOpenIdRequest(string grant_type, Dictionary<string, string> credentialParameters)
        {
            var baseParameters = new Dictionary<string, string>
            {
                { "client_id", "liveconnectclient" },
                { "scope", "openid liveconnect offline_access" },
                { "grant_type", grant_type }
            };
            // Add throws on a duplicate key, so the credential parameters must not repeat
            // client_id, scope or grant_type.
            foreach (var credentialParameter in credentialParameters)
            {
                baseParameters.Add(credentialParameter.Key, credentialParameter.Value);
            }

            var openIdResponse = await _httpGateway.Post<OpenIdTokenResponseModel>(_baseUrl + "/" + _tokenEndpoint, baseParameters);

            // Only an error text starting with this ordinal, case-sensitive prefix counts as a
            // connection error; any other failure reaches the generic failure result below.
            if (openIdResponse != null && !openIdResponse.IsSuccess && !string.IsNullOrEmpty(openIdResponse.ErrorMessage)
                && openIdResponse.ErrorMessage.StartsWith("Unable to resolve host", StringComparison.Ordinal))
            {
                return new LogonResponse
                {
                    IsSuccess = false,
                    IsConnectionError = true
                };
            }

            if (!string.IsNullOrEmpty(openIdResponse?.Result?.access_token))
            {
                // The access token is read as dot-separated sections, and only the second one is
                // decoded.
                var tokenSections = openIdResponse.Result.access_token.Split('.');
                // That section is base64url, so '-' and '_' are mapped back and '=' is appended
                // until the length is a multiple of four.
                var paddedPayload = tokenSections[1].Replace('-', '+').Replace('_', '/');
                var lowerDivider = paddedPayload.Length % 4;
                // Example: 22 characters give 22 % 4 = 2, then (4 - 2) % 4 = 2 pad characters,
                // making 24; 24 characters give (4 - 0) % 4 = 0.
                var padding = (4 - lowerDivider) % 4;
                paddedPayload = paddedPayload.PadRight(paddedPayload.Length + padding, '=');
                var normalBinaryPayload = Convert.FromBase64String(paddedPayload);
                var openIdPayload =
                    JObject.Parse(Encoding.UTF8.GetString(normalBinaryPayload, 0, normalBinaryPayload.Length));

                // Expiry counts from when the response is handled here; for example, expires_in
                // 3600 gives DateTime.UtcNow plus one hour.
                return new LogonResponse
                {
                    IsSuccess = true,
                    OpenIdPayload = openIdPayload,
                    AccessToken = openIdResponse.Result.access_token,
                    RefreshToken = openIdResponse.Result.refresh_token,
                    TokenType = openIdResponse.Result.token_type,
                    TokenExpiresAtUtc = DateTime.UtcNow.AddSeconds(openIdResponse.Result.expires_in),
                };
            }

            // Any other outcome, including a response without an access token, is a failure with
            // null tokens and a DateTime.MinValue expiry; IsConnectionError stays false.
            return new LogonResponse
            {
                IsSuccess = false,
                OpenIdPayload = null,
                AccessToken = null,
                RefreshToken = null,
                TokenType = null,
                TokenExpiresAtUtc = DateTime.MinValue,
            };
        }
    }

    /// <summary>
    /// Snake-case token response fields; expires_in is used as a lifetime in seconds by the expiry
    /// calculation.
    /// </summary>
    public class OpenIdTokenResponseModel
    {
        public string access_token { get; set; }
        public int expires_in { get; set; }
        public string token_type { get; set; }
        public string refresh_token { get; set; }
    }
}
