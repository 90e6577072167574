using System.Collections.Generic;
using ZALLEVEX.Platforms.Common.Enums;

namespace ZALLEVEX.Platforms.Common.Models.Conversation
{
    /// <summary>
    /// Agents a conversation can be transferred to. The list starts empty and is filled from the
    /// server's answer.
    /// </summary>
    public class TransferAgentsModel
    {
        public int VisitId { get; set; }
        public List<TransferAgent> TransferAgents { get; set; } = new List<TransferAgent>();

        public class TransferAgent
        {
            public string Name { get; set; }
            public int Id { get; set; }
            public string ImId { get; set; }
            public int OnlineStatus { get; set; }
            public TransferAgentOnlineStatus OnlineStatusValue { get; set; }

            /// <summary>
            /// Image file for the status dot, for example "status_awayorbusy.png".
            /// </summary>
            public string StatusImage => $"status_{OnlineStatusValue.ToString().ToLowerInvariant()}.png";
        }
    }
}
