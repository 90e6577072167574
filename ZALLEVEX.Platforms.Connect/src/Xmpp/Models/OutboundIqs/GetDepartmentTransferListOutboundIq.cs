/*
 * Outgoing Get query for a visit's department transfer list, in the same namespace as
 * GetDepartmentTransferListIq. Setting VisitId appends its only child.
 */
using System.Xml.Linq;
using Matrix.Xmpp;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class GetDepartmentTransferListOutboundIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:GetDepartmentTransferList"; }
        }

        public override IqType Type
        {
            get { return IqType.Get; }
        }

        public int VisitId
		{
            set { AddElement(value); }
		}
    }
}
