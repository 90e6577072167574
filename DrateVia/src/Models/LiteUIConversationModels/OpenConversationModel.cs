/*
 * UI model for an open conversation row. It adds termination state, unread count, last message and
 * a preformatted time since the last inbound message. IsTerminated, UnreadMessageCount,
 * LastMessageText and TimeSinceLastInboundMessageFormatted are set through SetProperty. The other
 * properties are plain auto-properties with no change hook.
 */
using System;
using System.Drawing;
using ZALLEVEX.Platforms.Common.Models.Conversation;

namespace DrateVia.Models.LiteUIConversationModels
{
    public class OpenConversationModel : BaseLiteUIConversationModel
    {
        public ConversationTypeCommonEnum Type { get; set; }

        private bool isTerminated;
        public bool IsTerminated
        {
            get
            {
                return isTerminated;
            }

            set
            {
                SetProperty(ref isTerminated, value);
            }
        }
        /// <summary>
        /// Separate from IsTerminated, and unlike it, not routed through SetProperty.
        /// </summary>
        public bool IsClosed { get; set; }
        public Color ProfileCircleColor { get; set; }
        public string SourceIcon { get; set; }


        /// <summary>
        /// Nothing here recomputes TimeSinceLastInboundMessageFormatted when this timestamp
        /// changes, so code that updates one must update the other.
        /// </summary>
        public DateTime LastInboundMessageDateTime { get; set; }

        private int unreadMessageCount;
        public int UnreadMessageCount
        {
            get
            {
                return unreadMessageCount;
            }

            set
            {
                SetProperty(ref unreadMessageCount, value);
            }
        }

        private string lastMessageText;
        public string LastMessageText
        {
            get
            {
                return lastMessageText;
            }

            set
            {
                SetProperty(ref lastMessageText, value);
            }
        }

        public DateTime LastMessageTime { get; set; }

        private string timeSinceLastInboundMessageFormatted;
        public string TimeSinceLastInboundMessageFormatted
        {
            get
            {
                return timeSinceLastInboundMessageFormatted;
            }
            set
            {
                SetProperty(ref timeSinceLastInboundMessageFormatted, value);
            }
        }
    }
}
