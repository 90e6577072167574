/*
 * XmlSerializer model for the query element of an inbound SendSMS IQ; the TranscriptAddition
 * element holds Message items, each read as an AlertIqMessage.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [XmlRoot(ElementName = "query", Namespace = "jabber:iq:cao:SendSMS")]
    public class SendSMSIq : BaseIq
    {
        public bool Success { get; set; }

        public string Text { get; set; }

        public string DisplayText { get; set; }

        [XmlArrayItem("Message")]
        public List<AlertIqMessage> TranscriptAddition { get; set; }
    }
}
