/*
 * Five asynchronous conversation states; Active, listed first, is the zero default.
 */
namespace ZALLEVEX.Platforms.Connect.APIs.Conversation.Models
{
    public enum AsynchronousConversationStatus
    {
        Active,
        Closed,
        Dormant,
        AwaitingDepartmentSelection,
        Transferred
    }
}
