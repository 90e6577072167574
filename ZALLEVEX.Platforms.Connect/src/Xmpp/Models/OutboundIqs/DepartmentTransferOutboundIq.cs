/*
 * Outgoing Set query asking for a department transfer. Setting VisitId and then DepartmentId
 * appends those two elements in that order, and neither property can be read back.
 */
using System.Xml.Linq;
using Matrix.Xmpp;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class DepartmentTransferOutboundIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:DepartmentTransfer"; }
        }

        public override IqType Type
        {
            get { return IqType.Set; }
        }

        public int VisitId
		{
            set { AddElement(value); }
		}

		public int DepartmentId
		{
            set { AddElement(value); }
        }
    }
}
