/*
 * Signs the agent in with a user name and password against an OpenID token endpoint, keeps the
 * access token fresh, restores a saved session, loads the agent profile, and drives the XMPP
 * connection and presence. All of this works through the shared CurrentSession. Credentials,
 * Jabber values and tokens are also written to SecureSettingHelper, so UserIsLoggedOn can rebuild
 * the session later. Connect needs the Jabber id and password that Logon or a restored session put
 * in CurrentSession. RefreshAccessToken does nothing useful until an access token is in memory.
 * Presence changes come in through the gateway's event, update CurrentStatus and are raised again
 * to this class's subscribers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Common.Models.Agent;
using ZALLEVEX.Platforms.Common.Models.Auth;
using ZALLEVEX.Platforms.Connect.APIs.Agent;
using ZALLEVEX.Platforms.Connect.APIs.Agent.Models;
using ZALLEVEX.Platforms.Connect.Auth;
using ZALLEVEX.Platforms.Connect.Contactors;
using ZALLEVEX.Platforms.Connect.Models;
using ZALLEVEX.Platforms.Connect.Xmpp;
using ZALLEVEX.Xamarin.Helpers;

namespace ZALLEVEX.Platforms.Connect.Implementations
{
    public class Agent : IAgent
    {
        /// <summary>
        /// Each new Agent replaces the gateway on the shared CurrentSession and subscribes to it;
        /// an earlier Agent stays subscribed to the gateway it created, not to the new one.
        /// </summary>
        public Agent()
        {
            CurrentSession.XmppGateway = new XmppGateway();
            CurrentSession.XmppGateway.CurrentStatusChanged += XmppGateway_CurrentStatusChanged;
            // Stays NotAvailable until the gateway raises CurrentStatusChanged.
            CurrentStatus = AvailabilityStatus.NotAvailable;
        }

        /// <summary>
        /// First tries the session already in memory, then rebuilds it from saved settings and
        /// tries again. A refresh that fails for a reason other than a connection error is not
        /// reported directly; it shows up as a token that is still expired.
        /// </summary>
        public async Task<IsLoggedOnResult> UserIsLoggedOn(RegionName region, ZALLEVEX.Platforms.Common.Models.Environment environment, bool isFromAppStartUp)
        {
            // With no access token in memory this returns a plain failure without a network call,
            // not a connection error, so the flow continues; isFromAppStartUp forces a refresh
            // even of an unexpired token.
            var refreshTokenResult = await RefreshAccessToken(isFromAppStartUp);

            if (refreshTokenResult.IsConnectionError)
            {
                return new IsLoggedOnResult
                {
                    IsConnectionError = true
                };
            }

            // A token that is still valid, or that a forced refresh just renewed, ends the check
            // here without reading settings.
            if (CurrentSession.AccessTokenIsExpired == false)
            {
                return new IsLoggedOnResult
                {
                    IsLoggedOn = true
                };
            }

            // NOTE: No need to reset if token is not expired.
            CurrentSession.Reset(environment, region);

            // Reload the values that Logon, Connect and RefreshAccessToken saved.
            var settingsProvider = new SecureSettingHelper();
            CurrentSession.JabberId = await settingsProvider.GetSettingSecureAsync(ApplicationSetting.JabberId.ToString());
            CurrentSession.JabberToken = await settingsProvider.GetSettingSecureAsync(ApplicationSetting.JabberToken.ToString());
            CurrentSession.JabberPassword = await settingsProvider.GetSettingSecureAsync(ApplicationSetting.JabberPassword.ToString());
            CurrentSession.JabberResource = await settingsProvider.GetSettingSecureAsync(ApplicationSetting.JabberResource.ToString());
            CurrentSession.AccessToken = await settingsProvider.GetSettingSecureAsync(ApplicationSetting.AccessToken.ToString());
            CurrentSession.RefreshToken = await settingsProvider.GetSettingSecureAsync(ApplicationSetting.RefreshToken.ToString());
            // Stored as whole Unix seconds. If this setting is missing or not a number, the expiry
            // is left as the reset set it.
            long tokenExpiresAtUnixSeconds;
            if (long.TryParse(await settingsProvider.GetSettingSecureAsync(ApplicationSetting.TokenExpiresAtUnixSeconds.ToString()), out tokenExpiresAtUnixSeconds))
            {
                CurrentSession.TokenExpiresAtUtc = DateTimeOffset.FromUnixTimeSeconds(tokenExpiresAtUnixSeconds).UtcDateTime;
            }

            // Logoff removes all settings, so after a logoff this branch reports not logged on.
            if (string.IsNullOrEmpty(CurrentSession.AccessToken))
            {
                return new IsLoggedOnResult
                {
                    IsLoggedOn = false
                };
            }

            // Not forced, so the restored token is refreshed with the restored refresh token only
            // if it has expired.
            refreshTokenResult = await RefreshAccessToken(false);

            if (refreshTokenResult.IsConnectionError)
            {
                return new IsLoggedOnResult
                {
                    IsConnectionError = true
                };
            }

            // A failed refresh leaves the old expiry in place, so the token is still expired here.
            if (CurrentSession.AccessTokenIsExpired)
            {
                return new IsLoggedOnResult
                {
                    IsLoggedOn = false
                };
            }

            return new IsLoggedOnResult
            {
                IsLoggedOn = true
            };
        }

        /// <summary>
        /// Starts from a reset session for the given environment and region, wipes the saved user
        /// and Jabber values, then requests tokens from the OpenID token endpoint.
        /// </summary>
        public async Task<LogonResult> Logon(string account, string userName, string password, RegionName region, ZALLEVEX.Platforms.Common.Models.Environment environment)
        {
            CurrentSession.Reset(environment, region);

            var secureSettingHelper = new SecureSettingHelper();

            // Clear already saved settings.
            await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.ConnectUserName.ToString(), string.Empty);
            await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.ConnectPassword.ToString(), string.Empty);
            await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.JabberId.ToString(), string.Empty);
            await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.JabberPassword.ToString(), string.Empty);
            await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.JabberToken.ToString(), string.Empty);
            await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.JabberResource.ToString(), string.Empty);

            // The clearing above runs before this check, so even a call with an empty user name or
            // password wipes the saved credentials; the saved access token, refresh token and
            // expiry are not among the cleared values.
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
            {
                return new LogonResult
                {
                    IsSuccess = false
                };
            }

            // The token path is appended to the session's OpenId endpoint, which is read after
            // Reset has run for this environment and region.
            var openIdProvider = new OpenIdProvider(CurrentSession.Endpoints.OpenId, "connect/token");
            var logonResult = await openIdProvider.Logon(userName, password);

            if (logonResult.IsConnectionError)
            {
                return new LogonResult
                {
                    IsSuccess = false,
                    IsConnectionError = true
                };
            }

            if (logonResult.IsSuccess)
            {
                await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.ConnectUserName.ToString(), userName);
                await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.ConnectPassword.ToString(), password);

                // Save the token and needed values for the session.
                CurrentSession.JabberId = (string)logonResult.OpenIdPayload["jabberid"];
                // The payload values are cast to string, and both must be in the session before
                // CreateJabberAuthorizationToken reads them.
                CurrentSession.JabberPassword = (string)logonResult.OpenIdPayload["jabberpassword"];
                await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.JabberId.ToString(), CurrentSession.JabberId);
                await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.JabberPassword.ToString(), CurrentSession.JabberPassword);

                CurrentSession.JabberToken = CreateJabberAuthorizationToken();
                await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.JabberToken.ToString(), CurrentSession.JabberToken);

                CurrentSession.AccessToken = logonResult.AccessToken;
                CurrentSession.RefreshToken = logonResult.RefreshToken;
                CurrentSession.TokenExpiresAtUtc = logonResult.TokenExpiresAtUtc;

                // Store token details.
                await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.AccessToken.ToString(), CurrentSession.AccessToken);
                await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.RefreshToken.ToString(), CurrentSession.RefreshToken);
                // Saved as whole Unix seconds, because ToUnixTimeSeconds drops fractions; this is
                // the form UserIsLoggedOn parses back.
                await secureSettingHelper.StoreSettingSecureAsync(ApplicationSetting.TokenExpiresAtUnixSeconds.ToString(), ((DateTimeOffset)CurrentSession.TokenExpiresAtUtc).ToUnixTimeSeconds().ToString());

                return new LogonResult
                {
                    IsSuccess = true,
                    IsConnectionError = false
                };
            }
            else
            {
                // Rejected credentials leave the settings cleared above empty.
                return new LogonResult
                {
                    IsSuccess = false
                };
            }
        }

        /// <summary>
        /// Renews the tokens with the refresh grant and saves them. With no access token it fails
        /// without a network call. With an unexpired token and no forced refresh it succeeds
        /// without a call.
        /// </summary>
        public async Task<LogonResult> RefreshAccessToken(bool forceRefreshEvenIfNotExpired)
        {
            if (string.IsNullOrEmpty(CurrentSession.AccessToken))
            {
                return new LogonResult
                {
                    IsSuccess = false
                };
            }

            if (forceRefreshEvenIfNotExpired == false && CurrentSession.AccessTokenIsExpired == false)
            {
                return new LogonResult
                {
                    IsSuccess = true,
                };
            }

            var openIdProvider = new OpenIdProvider(CurrentSession.Endpoints.OpenId, "connect/token");
            // Uses the session's refresh token, which UserIsLoggedOn may have restored from
            // settings.
            var refreshResult = await openIdProvider.RefreshToken(CurrentSession.RefreshToken);

            if (refreshResult.IsConnectionError)
            {
                return new LogonResult
                {
                    IsSuccess = false,
                    IsConnectionError = true
                };
            }

            // Only a successful refresh changes anything; on failure the old tokens and expiry
            // stay both in memory and in settings.
            if (refreshResult.IsSuccess)
            {
                var settingsProvider = new SecureSettingHelper();

                CurrentSession.AccessToken = refreshResult.AccessToken;
                CurrentSession.RefreshToken = refreshResult.RefreshToken;
                CurrentSession.TokenExpiresAtUtc = refreshResult.TokenExpiresAtUtc;

                // Store token details.
                await settingsProvider.StoreSettingSecureAsync(ApplicationSetting.AccessToken.ToString(), CurrentSession.AccessToken);
                await settingsProvider.StoreSettingSecureAsync(ApplicationSetting.RefreshToken.ToString(), CurrentSession.RefreshToken);
                await settingsProvider.StoreSettingSecureAsync(ApplicationSetting.TokenExpiresAtUnixSeconds.ToString(), ((DateTimeOffset)CurrentSession.TokenExpiresAtUtc).ToUnixTimeSeconds().ToString());

                return new LogonResult
                {
                    IsSuccess = true
                };
            }

            return new LogonResult
            {
                IsSuccess = false
            };
        }

        /// <summary>
        /// Returns an empty AgentCommonModel rather than null when the API gives no data; the API
        /// object is disposed after the call.
        /// </summary>
        public async Task<AgentCommonModel> GetAgentInformation()
        {
            using (var agentAPI = new API())
            {
                var agentInfo = await agentAPI.GetAgentInformation();
                if (agentInfo == null)
                {
                    return new AgentCommonModel();
                }
                else
                {
                    return ConvertConnectAgentToCommonAgent(agentInfo);
                }
            }
        }

        /// <summary>
        /// AgentId comes from the session's Jabber id, not from the API response. AgentName joins
        /// the two names with one space, so first name "Lee" with a null last name gives "Lee ".
        /// </summary>
        private AgentCommonModel ConvertConnectAgentToCommonAgent(AgentInformationModel agentInfo)
        {
            var commonAgentModel = new AgentCommonModel()
            {
                AgentId = CurrentSession.JabberId,
                AgentFirstName = agentInfo.firstName,
                AgentLastName = agentInfo.lastName,
                AgentName = $"{agentInfo.firstName} {agentInfo.lastName}",
                AgentEmail = agentInfo.email,
                AgentPhoneNumber = agentInfo.phoneNumber,
                AgentImageUri = agentInfo.imageUrl
            };

            // With no merchant list in the response, TextToChatMerchants keeps the model's default
            // and no empty list is created.
            if (agentInfo.textToChatMerchants != null)
            {
                commonAgentModel.TextToChatMerchants = new List<MerchantCommonModel>();
                foreach (var merchant in agentInfo.textToChatMerchants)
                {
                    commonAgentModel.TextToChatMerchants.Add(new MerchantCommonModel
                    {
                        id = merchant.id,
                        name = merchant.name,
                        city = merchant.city,
                        state = merchant.state,
                        providerCountryCode = merchant.providerCountryCode
                    });
                }
            }

            return commonAgentModel;
        }

        /// <summary>
        /// Starts Disconnect on the thread pool without awaiting it, then at once resets the
        /// session and removes every saved setting; the returned empty task does not wait for the
        /// disconnect.
        /// </summary>
        public Task Logoff()
        {
            // Disconnect aganet.
            Task.Run(async () =>
            {
                await Disconnect();
            });

            CurrentSession.Reset();

            var settingsProvider = new SecureSettingHelper();
            // After this, UserIsLoggedOn finds no saved access token and reports not logged on.
            settingsProvider.RemoveAllSettings();

            return Task.Run(() =>
            {
            });
        }

        #region Private methods

        /// <summary>
        /// Builds "jabberid:password", encodes it as UTF-8 and then as Base64; id "a" and password
        /// "b" give "a:b", which becomes "YTpi".
        /// </summary>
        private string CreateJabberAuthorizationToken()
        {
            string jabberAuthParam = $"{CurrentSession.JabberId}:{CurrentSession.JabberPassword}";
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(jabberAuthParam));
        }

        #endregion

        #region XMPP

        /// <summary>
        /// Opens the XMPP connection with the Jabber credentials in the session, and returns
        /// without connecting when there is no Jabber id or the resource is empty.
        /// </summary>
        public async Task Connect(string resource)
        {
            if (string.IsNullOrEmpty(CurrentSession.JabberId))
            {
                return;
            }

            // The text before the first '@' is the user name and the text after it the domain;
            // anything after a second '@' is ignored.
            var jabberIdParts = CurrentSession.JabberId.Split('@');

            var userName = jabberIdParts[0];
            var domain = jabberIdParts[1];
            // Fixed port, not read from the session or settings.
            var port = 5224;

            if (string.IsNullOrEmpty(resource))
            {
                return;
            }

            CurrentSession.JabberResource = resource;
            // Saved before connecting, so UserIsLoggedOn can restore the resource even if the
            // connection attempt fails.
            await new SecureSettingHelper().StoreSettingSecureAsync(ApplicationSetting.JabberResource.ToString(), resource);

            await CurrentSession.XmppGateway.Connect(userName, CurrentSession.JabberPassword, domain, port, resource);
        }

        public async Task Disconnect()
        {
            await CurrentSession.XmppGateway.Disconnect();
        }

        /// <summary>
        /// Returns the agent API's result unchanged and disposes the API object afterwards.
        /// </summary>
        public async Task<bool> ResetPassword(string emailId, string languageCode)
        {
            using (var agentAPI = new API())
            {
                return await agentAPI.ResetPassword(emailId, languageCode);
            }
        }

        public async Task Reconnect()
        {
            await CurrentSession.XmppGateway.Reconnect();
        }

        #endregion

        #region Availability

        /// <summary>
        /// The status the gateway last reported, not the last one requested.
        /// </summary>
        public AvailabilityStatus CurrentStatus { get; private set; }

        public event EventHandler<AvailabilityStatusChangedEventArgs> CurrentAvailabilityStatusChanged;

        /// <summary>
        /// Only asks the gateway for the change; CurrentStatus and CurrentAvailabilityStatusChanged
        /// update when the gateway raises its event.
        /// </summary>
        public void SetAvailabilityStatus(AvailabilityStatus status)
        {
            CurrentSession.XmppGateway.SetAvailability(status);
        }

        /// <summary>
        /// CurrentStatus is set before the event is raised again, so subscribers that read it see
        /// the new value; with no subscribers the null-conditional call does nothing.
        /// </summary>
        private void XmppGateway_CurrentStatusChanged(object sender, AvailabilityStatusChangedEventArgs e)
        {
            CurrentStatus = e.NewStatus;

            // Propagate event.
            CurrentAvailabilityStatusChanged?.Invoke(this, e);
        }

        #endregion

        /// <summary>
        /// Reads the shared gateway, which is whichever one the latest Agent constructor installed.
        /// </summary>
        public bool IsConnected()
        {
            return CurrentSession.XmppGateway.IsConnected;
        }
    }
}
