/*
 * Wraps two calls on the registered IConversations service. One asks the server for the agent
 * manager and, if it gets an answer, stores it in settings and Statics. The other announces the
 * agent's presence, including how many minutes remain until the expected logout, with debug events
 * before and after. Both need the container built and Statics.AgentManager set first.
 */
using DrateVia.Analytics;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace DrateVia.Helpers
{
    public class IqHelper
    {
        public async Task ResetAgentManager()
        {
            try
            {
                string agentManager = await Statics.InjectorContainer.GetInstance<ZALLEVEX.Platforms.Common.Interfaces.IConversations>().GetAgentManager(Statics.AgentManager);
                // A null or empty answer keeps the current agent manager. Only TimeoutException is
                // caught, so other failures reach the awaiting caller.
                if (!string.IsNullOrEmpty(agentManager))
                {
                    new SettingsHelper().AgentManager = agentManager;
                    Statics.AgentManager = agentManager;
                }
            }
            catch(TimeoutException ex)
            {
                AnalyticsTracker.TrackException(ex);
            }
        }
        public void SendReflectPresence(bool goingOnline)
        {
            try
            {
                AnalyticsTracker.DebugEvent("IqHelper.SendReflectPresence.Preparing");
                // Without an agent there is no device id to send, so the method logs and stops.
                if (Statics.CurrentAgent == null)
                {
                    AnalyticsTracker.DebugEvent("IqHelper.SendReflectPresence.Error_CurrentAgent_Null");
                    return;
                }
                var conversations = Statics.InjectorContainer.GetInstance<ZALLEVEX.Platforms.Common.Interfaces.IConversations>();
                // Minutes until ExpectedLogoutTime, rounded and clamped at zero. A logout 90.4
                // minutes ahead gives 90; a logout time already past gives 0.
                int durationMins = (int)Math.Max(Math.Round((Statics.ExpectedLogoutTime - DateTime.Now).TotalMinutes), 0);
                // Zero covers both a past logout time and one less than half a minute away.
                if (durationMins == 0)
                {
                    durationMins = 60000000; // 114 years- ugh...
                }
                conversations.SendReflectPresence(Statics.AgentManager, AppInfo.VersionString, Statics.CurrentAgent.AgentId, durationMins, goingOnline);
                AnalyticsTracker.DebugEvent("IqHelper.SendReflectPresence.Finished", new Dictionary<string, string> { { "agentManager", Statics.AgentManager },
                    { "clientVersion", AppInfo.VersionString },
                    { "deviceId", Statics.CurrentAgent.AgentId },
                    { "duration", durationMins.ToString() },
                    { "goingOnline", goingOnline.ToString() }
                });
            }
            catch(Exception ex)
            {  
                AnalyticsTracker.TrackException(ex);
            }
        }
    }
}
