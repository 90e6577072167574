/*
 * Deserialized EndAsyncMessageConversation query carrying the visit, the speaker and agent names,
 * and the text.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:EndAsyncMessageConversation")]
    public class EndAsyncMessageConversationIq : BaseIq
	{
		public int VisitID { get; set; }

		public string SpeakerName { get; set; }

		public string AgentName { get; set; }

		public string Text { get; set; }
	}
}
