/*
 * Outgoing Set query that starts a text conversation with a mobile number, customer names, opening
 * text and merchant id. Each assignment appends an element named after its property, so MerchantID
 * keeps that exact casing.
 */
using System;
using System.Xml.Linq;
using Matrix.Xmpp;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
	public class StartTextConversationOutboundIq : BaseOutboundIq
	{
		public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:StartTextConversation"; }
        }

        public override IqType Type
        {
            get { return IqType.Set; }
        }

        public string MobileNumber
		{
            set { AddElement(value); }
		}

		public string CustomerFirstName
		{
            set { AddElement(value); }
		}

		public string CustomerLastName
		{
            set { AddElement(value); }
		}

		public string Text
		{
            set { AddElement(value); }
		}

		public int MerchantID
		{
            set { AddElement(value); }
		}
	}
}
