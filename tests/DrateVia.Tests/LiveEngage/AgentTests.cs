/*
 * Checks that an Agent looks up the agent id and name for the account id held in the static
 * CurrentSession, and that Logoff clears that account id so the same lookup then comes back
 * without an agent.
 */
using System.Threading.Tasks;
using Xunit;
using ZALLEVEX.Platforms.LiveEngage;
using ZALLEVEX.Platforms.LiveEngage.Implementations;

namespace DrateVia.Tests.LiveEngage
{
    /// <summary>
    /// The LegacyLE agent's two working jobs against the server stand-in.
    /// </summary>
    [Collection("Essentials")]
    public class AgentTests : IClassFixture<LiveEngageFixture>
    {
        public AgentTests(LiveEngageFixture fixture)
        {
        }

        [Fact]
        public async Task AgentInformationComesFromTheAccountsAgentServiceAndLogoffForgetsTheAccount()
        {
            var agent = new Agent();
            CurrentSession.AccountId = "5288836";

            var information = await agent.GetAgentInformation();
            Assert.Equal("sam", information.AgentId);
            Assert.Equal("Sam Support", information.AgentName);

            await agent.Logoff();
            Assert.Null(CurrentSession.AccountId);
            // The lookup after Logoff still returns an object, only with a null AgentId, so
            // callers test the id rather than the result.
            Assert.Null((await agent.GetAgentInformation()).AgentId);
        }
    }
}
