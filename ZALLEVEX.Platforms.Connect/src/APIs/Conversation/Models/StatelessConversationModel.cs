/*
 * Data model for a stateless conversation entry: type, visit, provider and merchant identities,
 * agent, consumer name and telephone, latest message, channel, designation and answered flag. It
 * has no behaviour.
 */
using ZALLEVEX.Platforms.Common.Models;
using System;
using ZALLEVEX.Xamarin.Updates.Common.Override;

namespace ZALLEVEX.Platforms.Connect.APIs.Conversation.Models
{
    public class StatelessConversationModel
    {
        public ConversationType Type { get; set; }
        public int VisitId { get; set; }
        public string Logo { get; set; }
        public string ProviderName { get; set; }
        public int ProviderId { get; set; }
        public string MerchantName { get; set; }
        public int MerchantId { get; set; }
        public string ConsumerName { get; set; }
        public int AgentId { get; set; }
        public string CustomerTelephone { get; set; }
        public string LastMessageText { get; set; }
        public string LastMessageSpeakerRole { get; set; }
        public string LastMessageOwner { get; set; }
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue; the chat model uses a nullable
        /// field instead.
        /// </summary>
        public DateTime LastMessageTime { get; set; }
        public string Origination { get; set; }
        public string Channel { get; set; }
        /// <summary>
        /// A plain integer; no named values are defined for it here.
        /// </summary>
        public int Designation { get; set; }
        public string ShortcutPackage { get; set; }
        public bool IsConversationAnswered { get; set; }
    }
}
