/*
 * Outgoing Set query that sends an async message. AgentId and Text each append an element, and the
 * SendAsyncMessageIq reply model shares this namespace.
 */
using Matrix.Xmpp;
using System.Xml.Linq;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class SendAsyncMessageOutboundIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:SendAsyncMessage"; }
        }

        public override IqType Type
        {
            get { return IqType.Set; }
        }

        public int AgentId
		{
            set { AddElement(value); }
        }

		public string Text
		{
            set { AddElement(value); }
        }
    }
}
