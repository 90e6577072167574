/*
 * Outgoing Get query for a customer profile. The two flags append ReturnDisposition and
 * GetCRMOPtions elements, which XElement writes as lowercase true or false.
 */
using Matrix.Xmpp;
using System.Xml.Linq;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class GetCustomerProfileOutboundIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:GetCustomerProfile"; }
        }

        public override IqType Type
        {
            get { return IqType.Get; }
        }

        public bool ReturnDisposition
		{
            set { AddElement(value); }
        }

		public bool GetCRMOPtions
		{
            set { AddElement(value); }
        }
    }
}
