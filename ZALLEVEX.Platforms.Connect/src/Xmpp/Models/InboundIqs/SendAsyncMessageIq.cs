/*
 * Deserialized SendAsyncMessage reply: a success flag, texts, and a TranscriptAddition wrapper of
 * Message entries that reuse the alert transcript message type.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:SendAsyncMessage")]
    public class SendAsyncMessageIq : BaseIq
	{

		public bool Success { get; set; }

		public string Text { get; set; }

		public string DisplayText { get; set; }

		[XmlArrayItem("Message")]
		public List<AlertIqMessage> TranscriptAddition { get; set; }

	}
}
