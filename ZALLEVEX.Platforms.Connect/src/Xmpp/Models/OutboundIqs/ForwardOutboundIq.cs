/*
 * Outgoing Set query in the Forward namespace. Setting Agent appends an Agent element holding the
 * given string, once per assignment.
 */
using System.Xml.Linq;
using Matrix.Xmpp;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class ForwardOutboundIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:Forward"; }
        }

        public override IqType Type
        {
            get { return IqType.Set; }
        }

        public string Agent
		{
            set { AddElement(value); }
        }
    }
}
