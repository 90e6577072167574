/*
 * Outgoing Set query that reports the status of one message in a visit. VisitId, MessageId and
 * MessageStatus are plain ints, appended as elements in the order they are set.
 */
using Matrix.Xmpp;
using System.Xml.Linq;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class SendAsyncMessageStatusOutboundIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:SendAsyncMessageStatus"; }
        }

        public override IqType Type
        {
            get { return IqType.Set; }
        }

        public int VisitId
		{
            set { AddElement(value); }
		}

		public int MessageId
		{
            set { AddElement(value); }
		}

		public int MessageStatus
		{
            set { AddElement(value); }
		}
    }
}
