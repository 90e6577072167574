/*
 * Deserialized EndTextConversation query, with the same visit, speaker, agent name and text
 * elements as the async message variant.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:EndTextConversation")]
    public class EndTextConversationIq: BaseIq
	{
		public int VisitID { get; set; }

		public string SpeakerName { get; set; }

		public string AgentName { get; set; }

		public string Text { get; set; }
	}
}
