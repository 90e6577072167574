/*
 * Id and From fields shared by every inbound query model here.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    public class BaseIq
    {
        public string Id { get; set; }

        public string From { get; set; }
    }
}
