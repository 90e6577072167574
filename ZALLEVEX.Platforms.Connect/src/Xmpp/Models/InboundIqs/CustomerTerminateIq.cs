/*
 * Deserialized CustomerTerminate query: speaker name, text and a flag for showing the consumer
 * profile.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:CustomerTerminate")]
    public class CustomerTerminateIq : BaseIq
	{
		public string SpeakerName { get; set; }

		public bool DisplayConsumerProfile { get; set; }

		public string Text { get; set; }

	}
}
