using System.Collections.Generic;

namespace ZALLEVEX.Platforms.Common.PubSub
{
    /// <summary>
    /// Subscriber to be notified when analytics has been obtained and processed.
    /// </summary>
    public interface IAnalyticsSubscriber
    {
        /// <summary>
        /// Add a debug event.
        /// </summary>
        /// <param name="eventName">Name of the event.</param>
        /// <param name="properties">Any properties to include.</param>
        void AddAnalyticsDebugEvent(string eventName, Dictionary<string, string> properties = null);
    }
}
