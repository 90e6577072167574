/*
 * Deserialized model of an Alert query: visit, merchant and customer details, channel data and up
 * to two transcripts. Elements map by property name, except MerchantID and VisitID, which are set
 * by attribute. The typed properties have no setters, so the XML serializer skips them and they
 * are computed from the raw strings on each read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using ZALLEVEX.Platforms.Connect.Xmpp.Enums;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:Alert")]
    public class AlertIq : BaseIq
	{
		[XmlElement("MerchantID")]
		public int MerchantId { get; set; }

		[XmlElement("VisitID")]
		public int VisitId { get; set; }

		public int AgentId { get; set; }

		public string AlertType { get; set; }

		public string CustomerPhone { get; set; }

		public Int32 Designation{ get; set; }

		public string Channel{ get; set; }

		public string ChannelImage{ get; set; }

		public string OriginatingVisitId{ get; set; }

		public string Context { get; set; }

		public string AlertImage { get; set; }

		public string Logo { get; set; }

		public string ShortcutPackage { get; set; }

		/// <summary>
		/// Each transcript entry is a Message element inside the Transcript wrapper, and
		/// OriginatingVisitTranscript uses the same shape.
		/// </summary>
		[XmlArrayItem("Message")]
		public List<AlertIqMessage> Transcript { get; set; }

		public int MaximumTextLength { get; set; }

		public string CustomerFirstName{ get; set; }

		public string CustomerLastName{ get; set; }

		public bool SupportsAgentTransfer{ get; set; }

		public bool SupportsDepartmentTransfer{ get; set; }

		public bool SupportsInterMerchantTransfer{get;set;}

		public bool IsAssigned{ get; set; }

		[XmlArrayItem("Message")]
		public List<AlertIqMessage> OriginatingVisitTranscript{ get; set; }


        /// <summary>
        /// Matching is exact and case-sensitive: "SMS" gives MTC, "Message" gives AsyncMessage and
        /// "Offer" gives Offer, while "sms", null or any other text gives Unknown.
        /// </summary>
        public AlertIqType AlertTypeValue
        {
            get
            {
                switch (AlertType)
                {
                    case "SMS":
                        return AlertIqType.MTC;
                    case "Message":
                        return AlertIqType.AsyncMessage;
                    case "Offer":
                        return AlertIqType.Offer;
                    default:
                        return AlertIqType.Unknown;
                }
            }
        }

        /// <summary>
        /// Null, empty or whitespace gives null. Otherwise the text must be a plain integer in
        /// Int32 range, so "1234" gives 1234, "abc" throws FormatException and "99999999999" throws
        /// OverflowException.
        /// </summary>
        public int? OriginatingVisitIdValue
        {
            get
            {
                if(string.IsNullOrWhiteSpace(OriginatingVisitId))
                {
                    return null;
                }

                return int.Parse(OriginatingVisitId);
            }
        }
    }

	public class AlertIqMessage
	{
		public string Timestamp { get; set; }
		/// <summary>
		/// Parsed with the invariant culture on every read, so a null or unparseable Timestamp
		/// throws here rather than during deserialization.
		/// </summary>
		public DateTime TimestampValue
		{
            get { return DateTime.Parse(Timestamp, CultureInfo.InvariantCulture); }
		}

		public string SpeakerName { get; set; }

		public string SpeakerRole { get; set; }

		public string Text  { get; set; }

		public int MessageId { get; set; }

        public SpeakerType SpeakerType{
            get
            {
                switch (SpeakerRole)
                {
                    case "Agent":
                        return SpeakerType.Agent;
                    case "Customer":
                        return SpeakerType.Customer;
                    case "System":
                        return SpeakerType.System;
                    default:
                        return SpeakerType.Unknown;
                }
            }
        }
	}

}
