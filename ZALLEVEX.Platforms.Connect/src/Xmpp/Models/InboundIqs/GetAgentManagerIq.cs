/*
 * Deserialized GetAgentManager reply carrying one element: the full Jabber ID of the new agent
 * manager.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:GetAgentManager")]
    public class GetAgentManagerIq: BaseIq
	{

        public string NewAgentManagerFullyQualifiedJabberId { get; set; }
    }
}
