namespace ZALLEVEX.Platforms.Common.APIs.Conversation
{
    /// <summary>
    /// Answer to a StartText request. Callers only look at whether the request succeeded, so it
    /// carries nothing else.
    /// </summary>
    public class StartTextConversationResponseModel
    {
    }
}
