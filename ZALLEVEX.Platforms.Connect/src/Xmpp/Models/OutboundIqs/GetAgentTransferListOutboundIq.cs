/*
 * Outgoing Get query for a visit's agent transfer list, in the same namespace as the
 * GetAgentTransferListIq reply model. VisitId adds its only child.
 */
using System.Xml.Linq;
using Matrix.Xmpp;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
	public class GetAgentTransferListOutboundIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:GetAgentTransferList"; }
        }

        public override IqType Type
        {
            get { return IqType.Get; }
        }

        public int VisitId
		{
            set { AddElement(value); }
        }
	}
}
