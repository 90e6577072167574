/*
 * Data model for a conversation summary with lower camel case property names, holding visit,
 * provider, merchant, agent, consumer contact details, latest message, status and a lead flag. It
 * has no logic.
 */
using System;
using ZALLEVEX.Platforms.Common.Models;

namespace ZALLEVEX.Platforms.Connect.APIs.Conversation.Models
{
    public class ConversationModel
    {
        public int visitId { get; set; }
        public ConversationType type { get; set; }
        public string providerName { get; set; }
        public string providerLogoURL { get; set; }
        public string merchantName { get; set; }
        public string agentName { get; set; }
        public int agentId { get; set; }
        public string lastMessageText { get; set; }
        public string lastMessageSpeakerRole { get; set; }
        public string lastMessageOwner { get; set; }
        public DateTime startTime { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime lastMessageTime { get; set; }
        public string consumerName { get; set; }
        public string consumerPhoneNumber { get; set; }
        public string origination { get; set; }
        public string consumerEmail { get; set; }
        /// <summary>
        /// A raw integer with no named values defined in this class.
        /// </summary>
        public int status { get; set; }
        public int merchantId { get; set; }
        public int providerId { get; set; }
        public string channel { get; set; }
        public bool leadSent { get; set; }
    }
}
