/*
 * Builds the AMP element put on outgoing messages: one rule asking for a notify once the message
 * is received, plus status="notify" when the element marks an acknowledgement.
 */
using System.Xml.Linq;

namespace ZALLEVEX.Platforms.Connect.Xmpp.XElements
{
	public class OutboundMessageReceipt : XElement
	{
		public OutboundMessageReceipt(bool isMessageAck) : base(Namespace + "amp")
		{
			if(isMessageAck)
			{
				SetAttributeValue("status", "notify");
			}

			Add(new XElement(Namespace + "rule",
				new XAttribute("condition", "receipt"),
				new XAttribute("action", "notify"),
				new XAttribute("value", "received")));
		}

		static readonly XNamespace Namespace = "http://jabber.org/protocol/amp";
	}
}
