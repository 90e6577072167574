/*
 * Outgoing Set query in the Deny namespace with an empty body; it adds no children of its own.
 */
using System.Xml.Linq;
using Matrix.Xmpp;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class DenyConversationIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:Deny"; }
        }

        public override IqType Type 
        { 
            get { return IqType.Set; }
        }
    }
}
