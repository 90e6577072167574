/*
 * XmlSerializer model for an inbound StartTextConversation IQ result, carrying a status, text, an
 * action and the merchants that were offered.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [XmlRoot(ElementName = "query", Namespace = "jabber:iq:cao:StartTextConversation")]
    public class StartTextConversationIq : BaseIq
    {
        public bool Success { get; set; }

        public string Text { get; set; }

        public string DisplayText { get; set; }

        public string Action { get; set; }

        /// <summary>
        /// Read from an AvailableMerchants element, whose Merchant children each map to one entry
        /// of the class below.
        /// </summary>
        [XmlArrayItem("Merchant")]
        public List<StartTextConversationIqAvailableMerchant> AvailableMerchants { get; set; }
    }

    public class StartTextConversationIqAvailableMerchant
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string City { get; set; }

        public string State { get; set; }
    }
}
