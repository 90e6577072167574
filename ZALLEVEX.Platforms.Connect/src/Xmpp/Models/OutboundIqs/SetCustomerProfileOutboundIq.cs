/*
 * Outgoing Set query that writes a customer profile: contact details, note, disposition, the
 * SuppressCRMLead flag, postal code and vehicle-of-interest fields. Only assigned properties
 * appear, each as one element in assignment order, so unset fields are absent rather than empty.
 */
using System.Xml.Linq;
using Matrix.Xmpp;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class SetCustomerProfileOutboundIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:cao:SetCustomerProfile"; }
        }

        public override IqType Type
        {
            get { return IqType.Set; }
        }

        public string FirstName
		{
            set { AddElement(value); }
		}

		public string LastName
		{
            set { AddElement(value); }
		}

		public string Telephone
		{
            set { AddElement(value); }
		}

		public string Email
		{
            set { AddElement(value); }
		}

		public string Note
		{
            set { AddElement(value); }
		}

		public string Disposition
		{
            set { AddElement(value); }
		}

		public bool SuppressCRMLead
		{
            set { AddElement(value); }
		}

		public string PostalCode
		{
            set { AddElement(value); }
		}

		/// <summary>
		/// The VoI fields are flat elements here, while the GetCustomerProfile reply nests them
		/// under VehicleOfInterest.
		/// </summary>
		public string VoIYear
		{
            set { AddElement(value); }
		}

		public string VoIMake
		{
            set { AddElement(value); }
		}

		public string VoIModel
		{
            set { AddElement(value); }
		}

		public string VoIStock
		{
            set { AddElement(value); }
        }

        public string VoIStockType
		{
            set { AddElement(value); }
        }
    }
}
