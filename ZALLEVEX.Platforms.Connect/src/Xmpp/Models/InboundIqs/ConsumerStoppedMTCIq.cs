/*
 * Deserialized ConsumerStoppedMTC query carrying only the affected visit id.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:ConsumerStoppedMTC")]
    public class ConsumerStoppedMTCIq : BaseIq
	{
		public int VisitId { get; set; }
	}
}
