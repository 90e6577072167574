using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Connect;
using ZALLEVEX.Xamarin.Helpers;
using Environment = ZALLEVEX.Platforms.Common.Models.Environment;

namespace DrateVia.Tests.Connect
{
    /// <summary>
    /// The agent's jobs through Connect's Agent against the server stand-in: logon, tokens,
    /// agent information, password reset, the XMPP connection and availability, log off.
    /// </summary>
    [Collection("Essentials")]
    public class AgentTests : IClassFixture<ConnectFixture>
    {
        private readonly ConnectFixture f;

        public AgentTests(ConnectFixture fixture)
        {
            f = fixture;
        }

        [Fact]
        public async Task LogonRejectsAWrongPasswordAndAGoodOneIsFoundAgainAtTheNextStart()
        {
            Assert.False((await f.Agent.Logon("", "alice", "wrong", RegionName.NorthAmerica, Environment.Development)).IsSuccess);

            await f.LogonAndConnect();
            Assert.Equal("alice@localhost", CurrentSession.JabberId);
            CurrentSession.AccessToken = null;

            Assert.True((await f.Agent.UserIsLoggedOn(RegionName.NorthAmerica, Environment.Development, true)).IsLoggedOn);
            Assert.Equal("alice@localhost", CurrentSession.JabberId);
        }

        [Fact]
        public async Task AnExpiredTokenIsRefreshedBeforeTheNextCall()
        {
            var expiredToken = CurrentSession.AccessToken;
            CurrentSession.TokenExpiresAtUtc = DateTime.UtcNow.AddMinutes(-1);

            Assert.Equal("Alice Archer", (await f.Agent.GetAgentInformation()).AgentName);
            Assert.NotEqual(expiredToken, CurrentSession.AccessToken);
            Assert.False(CurrentSession.AccessTokenIsExpired);
        }

        [Fact]
        public async Task ARejectedRefreshTokenFallsBackToTheStoredPassword()
        {
            var oldToken = CurrentSession.AccessToken;
            CurrentSession.RefreshToken = "not-a-refresh-token";

            Assert.True((await f.Agent.RefreshAccessToken(true)).IsSuccess);
            Assert.NotEqual(oldToken, CurrentSession.AccessToken);
        }

        [Fact]
        public async Task AgentInformationCarriesTheTextToChatMerchants()
        {
            var agent = await f.Agent.GetAgentInformation();

            Assert.Equal("alice@localhost", agent.AgentId);
            Assert.Equal("alice@dealer.example", agent.AgentEmail);
            Assert.Equal(new[] { 501, 502 }, agent.TextToChatMerchants.Select(m => m.id));
        }

        [Fact]
        public async Task PasswordResetSucceedsOnlyForAKnownEmail()
        {
            Assert.True(await f.Agent.ResetPassword("alice@dealer.example", "en"));
            Assert.False(await f.Agent.ResetPassword("nobody@dealer.example", "en"));
        }

        [Fact]
        public async Task AvailabilityFollowsThePresenceTheServerReflects()
        {
            f.Agent.SetAvailabilityStatus(AvailabilityStatus.Offline);
            await ConnectFixture.WaitFor(() => f.Agent.CurrentStatus == AvailabilityStatus.Offline);
            f.Agent.SetAvailabilityStatus(AvailabilityStatus.Online);
            await ConnectFixture.WaitFor(() => f.Agent.CurrentStatus == AvailabilityStatus.Online);
        }

        [Fact]
        public async Task AfterADisconnectTheAppConnectsAgainAndADroppedLinkReconnectsByItself()
        {
            await f.Agent.Disconnect();
            Assert.False(f.Agent.IsConnected());
            await f.Agent.Connect("CaoMac_Android_1.0.");
            await ConnectFixture.WaitFor(() => f.Agent.IsConnected());

            f.DebugEvents.Clear();
            await ConnectFixture.Customer("agents/alice/disconnect", new { });

            await ConnectFixture.WaitFor(() => f.DebugEvents.Contains("XMPP.Reconnect") && f.Agent.IsConnected());
        }

        [Fact]
        public async Task LogoffEndsTheConnectionAndTheStoredLogon()
        {
            await f.Agent.Logoff();
            await ConnectFixture.WaitFor(() => !f.Agent.IsConnected());
            Assert.Null(await new SecureSettingHelper().GetSettingSecureAsync("AccessToken"));

            await f.LogonAndConnect();
        }
    }
}
