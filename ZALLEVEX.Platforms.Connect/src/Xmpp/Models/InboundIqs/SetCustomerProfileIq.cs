/*
 * XmlSerializer model for an inbound SetCustomerProfile IQ result: a success flag plus plain and
 * display text.
 */
using System.Xml.Serialization;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [XmlRoot(ElementName = "query", Namespace = "jabber:iq:cao:SetCustomerProfile")]
    public class SetCustomerProfileIq : BaseIq
    {
        public bool Success { get; set; }

        public string Text { get; set; }

        public string DisplayText { get; set; }
    }
}
