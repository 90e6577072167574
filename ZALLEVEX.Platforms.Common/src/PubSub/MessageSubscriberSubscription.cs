namespace ZALLEVEX.Platforms.Common.PubSub
{
    /// <summary>
    /// A message subscriber and the conversation it listens to; a null ConversationId means
    /// every conversation.
    /// </summary>
    public class MessageSubscriberSubscription
    {
        public IMessageSubscriber Subscriber { get; set; }
        public int? ConversationId { get; set; }
    }
}
