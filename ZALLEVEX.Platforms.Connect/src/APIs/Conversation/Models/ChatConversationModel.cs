/*
 * Plain data model for one chat conversation: its visit, provider, merchant, consumer identity and
 * location, latest message, and flags for answering, video suppression and inter-merchant
 * transfer. It has no behaviour; other code fills and reads its public properties.
 */
using ZALLEVEX.Platforms.Common.Models;
using System;
using ZALLEVEX.Xamarin.Updates.Common.Override;

namespace ZALLEVEX.Platforms.Connect.APIs.Conversation.Models
{
    public class ChatConversationModel
    {
        public int VisitId { get; set; }
        public ConversationType Type { get; set; }
        public string ProviderName { get; set; }
        public int ProviderId { get; set; }
        public string Logo { get; set; }
        public string MerchantName { get; set; }
        public int MerchantId { get; set; }
        public string LastMessageText { get; set; }
        public string LastMessageSpeakerRole { get; set; }
        public string LastMessageOwner { get; set; }
        public DateTime StartTime { get; set; }
        /// <summary>
        /// Nullable, unlike StartTime, so a conversation can have no last-message time.
        /// </summary>
        public DateTime? LastMessageTime { get; set; }
        public string Origination { get; set; }
        public string Context { get; set; }
        public int ConsumerId { get; set; }
        public string ConsumerName { get; set; }
        public string ConsumerCity { get; set; }
        public string ConsumerState { get; set; }
        public string ConsumerCountry { get; set; }
        /// <summary>
        /// Kept as a string next to the integer ConsumerId; nothing here relates the two.
        /// </summary>
        public string FullyQualifiedConsumerId { get; set; }
        public bool IsConversationAnswered { get; set; }
        public bool SuppressVideo { get; set; }
        public string ShortcutPackage { get; set; }
        public bool SupportsInterMerchantTransfer { get; set; }
    }
}
