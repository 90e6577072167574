using System.Collections.Generic;
using ZALLEVEX.Platforms.Common.Enums;

namespace ZALLEVEX.Platforms.Common.Models.Conversation
{
    /// <summary>
    /// Departments a conversation can be transferred to. The list starts empty and is filled
    /// from the server's answer.
    /// </summary>
    public class TransferDepartmentsModel
    {
        public int VisitId { get; set; }
        public List<TransferDepartment> TransferDepartments { get; set; } = new List<TransferDepartment>();

        public class TransferDepartment
        {
            public string Name { get; set; }
            public int Id { get; set; }
            public int OnlineStatus { get; set; }
            public TransferAgentOnlineStatus OnlineStatusValue { get; set; }

            /// <summary>
            /// Image file for the status dot, for example "status_online.png".
            /// </summary>
            public string StatusImage => $"status_{OnlineStatusValue.ToString().ToLowerInvariant()}.png";
        }
    }
}
