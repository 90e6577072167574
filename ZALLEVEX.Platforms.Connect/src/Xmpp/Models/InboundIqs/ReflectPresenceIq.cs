/*
 * Deserialized ReflectPresence reply in the caomobile namespace, with a success flag and text.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:caomobile:ReflectPresence")]
    public class ReflectPresenceIq : BaseIq
	{
		public bool Success { get; set; }

		public string Text { get; set; }
	}
}
