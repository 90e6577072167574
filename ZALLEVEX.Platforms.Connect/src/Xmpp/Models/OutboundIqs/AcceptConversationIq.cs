/*
 * Set IQ in the jabber:iq:cao:Accept namespace, sent to accept a conversation; it adds no fields
 * of its own.
 */
using System.Xml.Linq;
using Matrix.Xmpp;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
	public class AcceptConversationIq : BaseOutboundIq
	{
		public override XNamespace Namespace => "jabber:iq:cao:Accept";
		public override IqType Type => IqType.Set;
	}
}
