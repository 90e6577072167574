namespace ZALLEVEX.Platforms.Common.Enums
{
    /// <summary>
    /// Kind of entry in a message list. Text is first, so an event built without a type is a
    /// text message.
    /// Callers' names: Message, TextMessage -> Text; DateSeparator, DateHeader,
    /// ConversationSectionDate -> DateSeperator; StateUpdate, StatusChange -> ChatStateEvent;
    /// AgentTransfer -> Transfer.
    /// </summary>
    public enum MessageEventType
    {
        /// <summary>A message written by an agent or a visitor.</summary>
        Text,

        /// <summary>The date header shown before the first message of each day.</summary>
        DateSeperator,

        /// <summary>A change of chat state (typing, paused, chatting, ended...) with no text of its own.</summary>
        ChatStateEvent,

        /// <summary>A notice that the conversation was transferred.</summary>
        Transfer,

        /// <summary>An address pushed into the chat.</summary>
        Url,

        /// <summary>A message from the system rather than a person.</summary>
        SystemMessage
    }
}
