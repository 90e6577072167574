/*
 * Chooses a chat bubble template for each conversation item based on its event type and sender.
 * Chat state events get the date separator template, visitor messages get the outgoing bubble, and
 * agent messages get the incoming bubble.
 */
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using Xamarin.Forms;

namespace DrateVia.Components
{
    public class MessageBubbleSelector : DataTemplateSelector
    {
        public DataTemplate SystemMessageBubbleDataTemplate { get; set; }
        public DataTemplate IncomingMessageBubbleDataTemplate { get; set; }
        public DataTemplate OutgoingMessageBubbleDataTemplate { get; set; }
        public DataTemplate DateSeperatorMessageBubbleDataTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var messageBubble = item as MessageEventCommon;
            // Items that are not MessageEventCommon receive no template.
            if (messageBubble == null) return null;

            // This check comes before the source checks, so a chat state event gets the separator
            // template whatever its source.
            if(messageBubble.Type == MessageEventType.ChatStateEvent)
            {
                return DateSeperatorMessageBubbleDataTemplate;
            }

            if (messageBubble.Source == MessageSource.Visitor)
            {
                return OutgoingMessageBubbleDataTemplate;
            }

            if (messageBubble.Source == MessageSource.Agent)
            {
                return IncomingMessageBubbleDataTemplate;
            }

            // Any source other than visitor or agent falls through to the system template.
            return SystemMessageBubbleDataTemplate;
        }
    }
}
