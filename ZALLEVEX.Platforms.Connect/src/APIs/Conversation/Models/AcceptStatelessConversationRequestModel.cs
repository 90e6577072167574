/*
 * Plain data pairing a visit ID with an agent ID.
 */
namespace ZALLEVEX.Platforms.Connect.APIs.Conversation.Models
{
    public class AcceptStatelessConversationRequestModel
    {
        public int VisitId { get; set; }
        public int AgentId { get; set; }
    }
}
