/*
 * XmlSerializer model for an inbound SendVideoResponse IQ.
 */
using System.Xml.Serialization;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [XmlRoot(ElementName = "query", Namespace = "jabber:iq:cao:SendVideoResponse")]
    public class SendVideoResponseIq : BaseIq
    {
        public string Accept { get; set; }

        /// <summary>
        /// bool.Parse accepts "true" or "false" in any case; other text throws FormatException, and
        /// null throws ArgumentNullException.
        /// </summary>
        public bool RequestAccepted
        {
            get
            {
                return bool.Parse(Accept);
            }
        }
    }
}
