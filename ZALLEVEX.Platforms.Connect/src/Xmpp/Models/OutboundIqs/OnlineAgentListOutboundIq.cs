/*
 * Outgoing query for online agents, sent with type Set. MerchantID is appended under that exact
 * element name.
 */
using System.Xml.Linq;
using Matrix.Xmpp;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class OnlineAgentListOutboundIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:OnlineAgentList"; }
        }

        public override IqType Type
        {
            get { return IqType.Set; }
        }

        public int MerchantID
		{
            set { AddElement(value); }
		}
    }
}
