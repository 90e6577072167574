/*
 * Visitor details used to answer the survey's name, email and IM id questions.
 */
namespace ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models
{
    public class ServerChatVisitorModel
    {
        public string VisitorName { get; set; }
        public string VisitorEmailAddress { get; set; }
        public string VisitorImId { get; set; }
    }
}
