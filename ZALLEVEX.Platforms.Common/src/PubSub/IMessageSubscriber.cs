using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Common.Enums;

namespace ZALLEVEX.Platforms.Common.PubSub
{
    /// <summary>
    /// Subscriber to be notified of messages.
    /// </summary>
    public interface IMessageSubscriber
    {
        /// <summary>
        /// Send the chat message received to the OnCharReceived override in the native layer.
        /// </summary>
        /// <param name="message">The message received.</param>
        void OnNewMessageReceived(MessageEventCommon message);

        /// <summary>
        /// Raise a chat state event in the native layer.
        /// </summary>
        /// <param name="newChatState">The new chat state.</param>
        void OnStateChanged(ChatStateCommon newChatState);
    }
}
