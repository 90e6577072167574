using System;

namespace ZALLEVEX.Platforms.Common.Models.Conversation
{
    /// <summary>
    /// The server's answer to a message sent in a text or offline conversation: the id and time
    /// it gave the message.
    /// </summary>
    public class SendStatelessMessageResponseModel
    {
        public int MessageId { get; set; }
        public DateTime MessageTimestamp { get; set; }
    }
}
