/*
 * Deserialized model of the Accept query, whose one element tells whether the conversation is
 * available.
 */
using System.Xml.Serialization;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:Accept")]
    public class AcceptIq : BaseIq
    {
        public bool IsConversationAvailable { get; set; }
    }
}
