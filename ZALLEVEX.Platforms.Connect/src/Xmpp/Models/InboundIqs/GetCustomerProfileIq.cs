/*
 * Deserialized GetCustomerProfile reply. It holds contact fields, flags for showing the postal
 * code and vehicle of interest, a list of chat dispositions and a nested VehicleOfInterest
 * element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs
{
    [System.Xml.Serialization.XmlRoot("query", ElementName = "query", Namespace = "jabber:iq:cao:GetCustomerProfile")]
    public class GetCustomerProfileIq : BaseIq
	{
		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string Telephone { get; set; }
		public string PostalCode { get; set; }
		public string Email { get; set; }
		public bool DisplayPostalCode { get; set; }
        public bool DisplayVoI { get; set; }

        /// <summary>
        /// Read from a ChatDisposition wrapper, where each Disposition child becomes one string.
        /// </summary>
        [XmlArrayItem("Disposition")]
		public List<string> ChatDisposition { get; set; }

        [XmlElement("VehicleOfInterest")]
        public GetCustomerProfileIqVehicleOfInterest VehicleOfInterest { get; set; }



    }
    /// <summary>
    /// All vehicle fields are kept as strings, so Year is not checked as a number.
    /// </summary>
    public class GetCustomerProfileIqVehicleOfInterest
    {
        public string Year { get; set; }

        public string Make { get; set; }

        public string Model { get; set; }

        public string Stock { get; set; }

        public string StockType { get; set; }
    }
}
