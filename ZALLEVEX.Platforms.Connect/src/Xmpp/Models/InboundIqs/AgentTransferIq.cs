/*
 * Deserialized result of an agent transfer query: the visit, a success flag and text to display.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:AgentTransfer")]
    public class AgentTransferIq : BaseIq
    {

        public int VisitId { get; set; }

        public bool Success { get; set; }

        public string DisplayText { get; set; }
    }
}
