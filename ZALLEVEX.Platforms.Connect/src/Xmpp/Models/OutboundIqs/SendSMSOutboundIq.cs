/*
 * Outgoing Set query in the SendSMS namespace. It has the same AgentId and Text elements as the
 * async message query, each appended once per assignment.
 */
using Matrix.Xmpp;
using System.Xml.Linq;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class SendSMSOutboundIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:SendSMS"; }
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
