/*
 * Result-type reply that adds no elements and leaves Namespace for the caller to set.
 */
using Matrix.Xmpp;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class ReadReceiptOutboundIq : BaseOutboundIq
    {
        public override IqType Type
        {
            get { return IqType.Result; }
        }
    }
}
