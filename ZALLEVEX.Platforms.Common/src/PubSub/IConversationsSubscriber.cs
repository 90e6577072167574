using System.Collections.Generic;

namespace  ZALLEVEX.Platforms.Common.PubSub
{
    /// <summary>
    /// Subscriber to be notified of conversation changes.
    /// </summary>
    public interface IConversationsSubscriber
    {

        /// <summary>
        /// New conversation Added
        /// </summary>
        /// <param name="conversation"></param>
        void OnConversationAdded(Models.Conversation.ConversationCommonModel conversation);

        /// <summary>
        /// New conversations Added either through Aggregators or Full Invite
        /// </summary>
        /// <param name="conversation"></param>
        void OnConversationsAdded(List<Models.Conversation.ConversationCommonModel> conversation);

        /// <summary>
        /// A conversation was removed (i.e. lost communication for some reason)
        /// </summary>
        /// <param name="conversation"></param>
        void OnConversationRemoved(Models.Conversation.ConversationCommonModel conversation);

        /// <summary>
        /// Called when the conversation details changed (i.e. received conversation detail push from ACE,
        /// updated queue, updated bucket, updated consumer, etc.)
        /// </summary>
        /// <param name="conversation"></param>
        void OnConversationDetailsChanged(Models.Conversation.ConversationCommonModel conversation);
    }
}
