using System.Collections.Generic;

namespace ZALLEVEX.Platforms.Common.Models.Agent
{
    /// <summary>
    /// The logged-on agent as the app shows it. The app keeps it in Preferences as JSON, so it
    /// stays a plain settable model.
    /// </summary>
    public class AgentCommonModel
    {
        public string AgentId { get; set; }
        public string AgentFirstName { get; set; }
        public string AgentLastName { get; set; }
        public string AgentName { get; set; }
        public string AgentEmail { get; set; }
        public string AgentPhoneNumber { get; set; }
        public string AgentImageUri { get; set; }

        /// <summary>
        /// Merchants the agent may start text conversations for; null when the server sent none.
        /// </summary>
        public List<MerchantCommonModel> TextToChatMerchants { get; set; }
    }
}
