/*
 * Carries, as strings, the provider, merchant and conversation ids that AmazonS3Uploader writes
 * into each upload's metadata.
 */
using System;
using ZALLEVEX.Platforms.Common.Models.Conversation;

namespace DrateVia.Helpers
{
    public class MediaSelectorRequest
    {
        public String ProviderId { get; set; }
        public String MerchantId { get; set; }
        public String ConversationId { get; set; }

        public MediaSelectorRequest()
        { }

        /// <summary>
        /// ConversationId ends up in the upload metadata under the key VisitId.
        /// </summary>
        public MediaSelectorRequest(ConversationCommonModel conversation)
        {
            ProviderId = conversation.ProviderId.ToString();
            MerchantId = conversation.MerchantId.ToString();
            ConversationId = conversation.ConversationId.ToString();
        }
    }
}
