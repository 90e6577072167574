/*
 * Deserialized model of the ConversationStartEx query. It adds a GeoLocation element whose
 * children fill ConversationStartExIqGeoLocation: coordinates as doubles, then city, state,
 * country code, organization and ISP as strings.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:ConversationStartEx")]
    public class ConversationStartExIq : BaseIq
	{
		public ConversationStartExIqGeoLocation GeoLocation { get; set; }
	}

	public class ConversationStartExIqGeoLocation
	{
		public double Latitude { get; set; }

		public double Longitude { get; set; }

		public string City { get; set; }

		public string State { get; set; }

		public string CountryCode { get; set; }

		public string Organization { get; set; }

		public string ISP { get; set; }
	}
}
