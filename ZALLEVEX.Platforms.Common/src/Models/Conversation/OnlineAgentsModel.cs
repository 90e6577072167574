using System.Collections.Generic;

namespace ZALLEVEX.Platforms.Common.Models.Conversation
{
    /// <summary>
    /// Agents online that a chat can be forwarded to. Success stays false until the server
    /// answers; the list starts empty.
    /// </summary>
    public class OnlineAgentsModel
    {
        public bool Success { get; set; }
        public List<OnlineAgent> OnlineAgents { get; set; } = new List<OnlineAgent>();

        /// <summary>
        /// Adds an agent under the name shown in the list, first and last name joined by a space.
        /// </summary>
        public void AddAgent(string firstName, string lastName, string imId)
        {
            OnlineAgents.Add(new OnlineAgent
            {
                ImId = imId,
                Name = $"{firstName} {lastName}".Trim()
            });
        }

        public class OnlineAgent
        {
            public string ImId { get; set; }
            public string Name { get; set; }
        }
    }
}
