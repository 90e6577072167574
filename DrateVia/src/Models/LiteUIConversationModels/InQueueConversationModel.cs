/*
 * UI model for a queued conversation row. UnreadMessageCount and LastMessageText are set through
 * the base SetProperty helper. Type, ProfileCircleColor and SourceIcon are plain auto-properties
 * with no change hook.
 */
using System;
using System.Drawing;
using ZALLEVEX.Platforms.Common.Models.Conversation;

namespace DrateVia.Models.LiteUIConversationModels
{
    public class InQueueConversationModel : BaseLiteUIConversationModel
    {
        public ConversationTypeCommonEnum Type { get; set; }
        public Color ProfileCircleColor { get; set; }
        public string SourceIcon { get; set; }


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
    }
}
