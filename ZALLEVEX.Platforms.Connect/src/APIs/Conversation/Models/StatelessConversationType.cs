/*
 * Has ConversationType's first three members with the same values, without Chat; Unknown is zero.
 */
namespace ZALLEVEX.Platforms.Connect.APIs.Conversation.Models
{
    public enum StatelessConversationType
    {
        Unknown,
        MTC,
        Async
    }
}
