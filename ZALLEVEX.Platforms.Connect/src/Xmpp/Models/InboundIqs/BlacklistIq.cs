/*
 * Deserialized Blacklist reply with a success flag, a text and a display text.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:Blacklist")]
    public class BlacklistIq: BaseIq
	{
		public bool Success { get; set; }

		public string Text { get; set; }

		public string DisplayText { get; set; }
	}
}
