/*
 * Sends a debug analytics event, adding the signed-in agent's id under "user" when an agent is
 * known. Any exception is reported to analytics instead of reaching the caller.
 */
using DrateVia.Analytics;
using System;
using System.Collections.Generic;

namespace DrateVia.Helpers
{
    public class DebugHelper
    {
        public void DebugEvent(string eventName, Dictionary<string, string> properties = null)
        {
            try
            {
                if (Statics.CurrentAgent != null)
                {
                    if (properties == null)
                    {
                        properties = new Dictionary<string, string>();
                    }
                    // This changes the caller's dictionary. If it already has a "user" key, Add
                    // throws, the catch reports that, and the event itself is not sent.
                    properties.Add("user", Statics.CurrentAgent.AgentId);
                }
                AnalyticsTracker.DebugEvent(eventName, properties);
            }
            catch(Exception ex)
            {
                AnalyticsTracker.TrackException(ex);
            }
        }
    }
}
