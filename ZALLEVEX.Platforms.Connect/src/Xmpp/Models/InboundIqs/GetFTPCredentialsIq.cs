/*
 * Deserialized GetFTPCredentials reply with host, user name, password and upload location, plus a
 * port kept as an unparsed string.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:GetFTPCredentials")]
    public class GetFTPCredentialsIq:BaseIq
	{
		public string Host { get; set; }
		public string UserName { get; set; }
		public string Password { get; set; }
		public string Port { get; set; }
		public string UploadLocation { get; set; }

	}
}
