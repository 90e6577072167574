/*
 * Data model for a stateless conversation's transcript: consumer details, context, supported
 * transfer kinds, status, assignment and the list of transcript messages.
 */
using System.Collections.Generic;
using ZALLEVEX.Xamarin.Updates.Common.Override;

namespace ZALLEVEX.Platforms.Connect.APIs.Conversation.Models
{
    public class StatelessConversationTranscriptModel
    {
        public string ConsumerName { get; set; }
        public string ConsumerPhoneNumber { get; set; }
        public string Context { get; set; }
        public bool SupportsAgentTransfer { get; set; }
        public bool SupportsDepartmentTransfer { get; set; }
        public bool SupportsInterMerchantTransfer { get; set; }
        public int Status { get; set; }
        public bool IsAssigned { get; set; }
        public string ShortcutPackage { get; set; }
        /// <summary>
        /// Not initialised here, so it stays null unless set.
        /// </summary>
        public List<ConversationTranscriptMessageModel> Transcript { get; set; }
    }
}
