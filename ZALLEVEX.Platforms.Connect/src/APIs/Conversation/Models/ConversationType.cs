/*
 * Four conversation kinds; Unknown, listed first, is the zero default value.
 */
namespace ZALLEVEX.Platforms.Connect.APIs.Conversation.Models
{
    public enum ConversationType
    {
        Unknown,
        MTC,
        Async,
        Chat
    }
}
