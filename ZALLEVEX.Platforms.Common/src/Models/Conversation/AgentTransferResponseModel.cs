namespace ZALLEVEX.Platforms.Common.Models.Conversation
{
    /// <summary>
    /// The server's answer to a transfer to an agent; a default model means no answer.
    /// </summary>
    public class AgentTransferResponseModel
    {
        public int VisitId { get; set; }
        public bool Success { get; set; }
        public string DisplayText { get; set; }
    }
}
