/*
 * Holds one transcript message and derives a message source, an event type and a timestamp that is
 * never null from its raw fields.
 */
using ZALLEVEX.Platforms.Common.Enums;
using System;
using ZALLEVEX.Xamarin.Updates.Common.Override;

namespace ZALLEVEX.Platforms.Connect.APIs.Conversation.Models
{
    public class ConversationTranscriptMessageModel
    {
        public DateTime? TimeStamp { get; set; }
        public string SpeakerName { get; set; }
        public string SpeakerRole { get; set; }
        public string Text { get; set; }
        public string ExternalMessageId { get; set; }
        public int Status { get; set; }
        public int MessageId { get; set; }

        public bool IsFromOriginatingVisit { get; set; }

        public DateTime TimeStampValue
        {
            // A missing timestamp yields the local current time on every read, so two reads can
            // differ.
            get { return TimeStamp ?? DateTime.Now; }
        }

        public MessageSource Source
        {
            get
            {
                // Matching is exact and case-sensitive; any other role, null included, falls
                // through to System. For example "customer" in lower case yields System, not
                // Visitor.
                switch (SpeakerRole)
                {
                    case "System":
                        return MessageSource.System;

                    case "Agent":
                        return MessageSource.Agent;

                    case "Customer":
                        return MessageSource.Visitor;
                }

                return MessageSource.System;
            }
        }

        public MessageEventType Type
        {
            get
            {
                // Ordinal prefix checks mark both transferred-to and transferred-from notices as
                // Transfer; any other text is Text.
                if (Text.StartsWith("This conversation has been transferred to ", StringComparison.Ordinal))
                {
                    return MessageEventType.Transfer;
                }

                if (Text.StartsWith("This conversation has been transferred from ", StringComparison.Ordinal))
                {
	                return MessageEventType.Transfer;
                }

                return MessageEventType.Text;
            }
        }
    }
}
