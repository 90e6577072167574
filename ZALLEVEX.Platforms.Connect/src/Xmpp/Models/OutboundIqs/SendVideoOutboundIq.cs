/*
 * Outgoing Set query in the SendVideo namespace. Setting SessionId appends the single SessionId
 * element holding that string.
 */
using Matrix.Xmpp;
using System.Xml.Linq;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class SendVideoOutboundIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:SendVideo"; }
        }

        public override IqType Type
        {
            get { return IqType.Set; }
        }

        public string SessionId
		{
            set { AddElement(value); }
        }
    }
}
