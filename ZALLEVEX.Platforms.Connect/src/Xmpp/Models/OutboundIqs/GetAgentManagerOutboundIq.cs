/*
 * Outgoing Get query with no children, in the same namespace as the GetAgentManagerIq reply model.
 */
using Matrix.Xmpp;
using System.Xml.Linq;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class GetAgentManagerOutboundIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:GetAgentManager"; }
        }

        public override IqType Type
        {
            get { return IqType.Get; }
        }
    }
}
