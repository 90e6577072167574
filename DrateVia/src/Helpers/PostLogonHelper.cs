/*
 * Runs after a logon or on a start with a saved session. It loads the agent from the server on a
 * fresh logon, or from settings otherwise. It then reports the user to analytics, finishes
 * app-level setup, registers the agent as the server-chat visitor and loads conversations. Finally
 * it schedules the agent's connection on a background task shortly afterwards. The container must
 * already be built. True is returned without waiting for the connection.
 */
using DrateVia.Analytics;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DrateVia.Helpers
{
    public class PostLogonHelper
    {
        public async Task<bool> DoPostLogonStuff(bool fromLogon = false)
        {
            DateTime timeStartUtc = DateTime.UtcNow;
            if (fromLogon)
            {
                Statics.CurrentAgent = await Statics.InjectorContainer.GetInstance<ZALLEVEX.Platforms.Common.Interfaces.IAgent>().GetAgentInformation();
                new SettingsHelper().CurrentAgent = Statics.CurrentAgent;
            }
            else
            {
                // If no agent was saved, CurrentAgent is null and the AgentId access below throws.
                Statics.CurrentAgent = new SettingsHelper().CurrentAgent;
            }
            AnalyticsTracker.ReportUserId(Statics.CurrentAgent.AgentId);
            (Xamarin.Forms.Application.Current as App).DoPostLogonStuff();
            var agentApiInfo = new ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models.ServerChatVisitorModel
            {
                VisitorName = Statics.CurrentAgent.AgentName,
                VisitorEmailAddress = Statics.CurrentAgent.AgentEmail,
                VisitorImId = Statics.CurrentAgent.AgentId
            };
            Statics.InjectorContainer.GetInstance<ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.API>().SetVisitorInfo(agentApiInfo);
            await Statics.InjectorContainer.GetInstance<ZALLEVEX.Platforms.Common.Interfaces.IConversations>().GetConversations();
            // Returning false makes the timer fire only once, after 100 ms. The connect runs
            // through Task.Run, so its outcome is not observed by this method.
            Device.StartTimer(TimeSpan.FromMilliseconds(100), () => {
                Task.Run(async () =>
                {
                    await Statics.InjectorContainer.GetInstance<ZALLEVEX.Platforms.Common.Interfaces.IAgent>().Connect(new SettingsHelper().CurrentJabberResource);
                });
                return false;
            });
            // The timing covers the steps up to scheduling the connect, not the connect itself.
            AnalyticsTracker.DebugTiming("PostLogonHelper", timeStartUtc);
            return true;
        }
    }
}
