namespace ZALLEVEX.Platforms.Common.APIs.Conversation
{
    /// <summary>
    /// Body of a message sent in a text or offline conversation.
    /// </summary>
    public class SendStatelessMessageRequestModel
    {
        public string Message { get; set; }
        public int VisitId { get; set; }
        public int AgentId { get; set; }
    }
}
