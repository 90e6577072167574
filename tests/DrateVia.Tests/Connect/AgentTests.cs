using System;
using System.Threading.Tasks;
using System.Xml.Linq;
using Matrix;
using Matrix.Extensions.Client.Presence;
using Matrix.Xml;
using Matrix.Xmpp;
using Matrix.Xmpp.Client;
using Xunit;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Connect;
using ZALLEVEX.Platforms.Connect.Xmpp.Handlers;
using Environment = ZALLEVEX.Platforms.Common.Models.Environment;

namespace DrateVia.Tests.Connect
{
    /// <summary>
    /// What the app's logon tests do not reach in Connect's Agent, against the server stand-in:
    /// a stored logon restored at the next start, the status kept apart from the agent's other
    /// devices, and the token refresh and its fallback.
    /// </summary>
    [Collection("Essentials")]
    public class AgentTests : IClassFixture<ConnectFixture>
    {
        /// <summary>
        /// One fixture instance serves every test in the class, so the agent's logon and connection
        /// carry over from test to test.
        /// </summary>
        private readonly ConnectFixture f;

        public AgentTests(ConnectFixture fixture)
        {
            f = fixture;
        }

        [Fact]
        public async Task LogonRejectsAWrongPasswordAndAGoodOneIsFoundAgainAtTheNextStart()
        {
            // A wrong password has to come back as a failed result, checked through IsSuccess
            // rather than through an exception.
            Assert.False((await f.Agent.Logon("", "alice", "wrong", RegionName.NorthAmerica, Environment.Development)).IsSuccess);

            await f.LogonAndConnect();
            Assert.Equal("alice@localhost", CurrentSession.JabberId);
            // Clearing the in-memory token makes UserIsLoggedOn fall back on what the logon
            // stored, as a fresh start would; the JabberId check after it shows the session was
            // filled in again.
            CurrentSession.AccessToken = null;

            Assert.True((await f.Agent.UserIsLoggedOn(RegionName.NorthAmerica, Environment.Development, true)).IsLoggedOn);
            Assert.Equal("alice@localhost", CurrentSession.JabberId);
        }

        [Fact]
        public async Task AnotherDeviceOfTheAgentGoingAwayLeavesThisOneOnline()
        {
            // A second client for the same user with its own resource stands in for another device
            // of the agent.
            using var desk = new XmppClient((pipeline, session) => { })
            {
                Username = "alice", Password = "alice-jabber", XmppDomain = "localhost", Port = 5224, Resource = "desk",
                TlsHandlerProvider = new MatrixTlsHandler()
            };
            await desk.ConnectAsync();

            await desk.SendPresenceAsync(Show.ExtendedAway);
            // The ping's answer comes after the presence on the same stream, so the presence has been handled.
            await desk.SendIqAsync(new Iq { Type = IqType.Get, To = "alice@localhost/CaoMac_Android_1.0.", Query = new XmppXElement(new XElement(XName.Get("ping", "urn:xmpp:ping"))) });

            Assert.Equal(AvailabilityStatus.Online, f.Agent.CurrentStatus);
        }

        [Fact]
        public async Task AnExpiredTokenIsRefreshedBeforeTheNextCall()
        {
            var expiredToken = CurrentSession.AccessToken;
            // Setting the expiry a minute in the past makes the token count as expired without
            // waiting, so GetAgentInformation has to refresh it before it makes its call.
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
    }
}
