/*
 * Thirteen text conversation states, valued by position from Active at zero, so inserting a member
 * mid-list renumbers every later one.
 */
namespace ZALLEVEX.Platforms.Connect.APIs.Conversation.Models
{
    public enum TextConversationStatus
    {
        Active,
        Stop,
        Resubscribe,
        Dormant,
        WaitingAgentReply,
        ResponseStale,
        ResponseStaleOptInRequired,
        MTCNumberDiscontinued,
        WaitingCustomerOptIn,
        CustomerOptInFailureLimitReached,
        AwaitingDepartmentSelection,
        Transferred,
        NewPermissionRequired
    }
}
