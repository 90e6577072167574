/*
 * Outgoing Set query in the Terminate namespace with an empty query body; it adds no children of
 * its own.
 */
using System.Xml.Linq;
using Matrix.Xmpp;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class TerminateConversationIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:Terminate"; }
        }

        public override IqType Type 
        { 
            get { return IqType.Set; }
        }
    }
}
