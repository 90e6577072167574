/*
 * XmlSerializer model for an inbound SystemMessage IQ: the speaker's name and the message text.
 */
using System.Xml.Serialization;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [XmlRoot(ElementName = "query", Namespace = "jabber:iq:cao:SystemMessage")]
    public class SystemMessageIq : BaseIq
    {
        public string SpeakerName { get; set; }

        public string Text { get; set; }
    }
}
