/*
 * Set IQ in the jabber:iq:cao:AgentTransfer namespace that asks to move a visit to another agent;
 * VisitId and AgentId are write-only, and each passes its value and element name to the base
 * AddElement.
 */
using System;
using System.Xml.Linq;
using Matrix;
using Matrix.Xml;
using Matrix.Xmpp;
using Matrix.Xmpp.Client;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
	public class AgentTransferOutboundIq : BaseOutboundIq
	{
		public override XNamespace Namespace => "jabber:iq:cao:AgentTransfer";
		public override IqType Type => IqType.Set;
		public int VisitId
		{
			set => base.AddElement(value, "VisitId");
		}

		public int AgentId
		{
			set => base.AddElement(value, "AgentId");
		}
	}
}
