/*
 * Outgoing Set query in the caomobile ReflectPresence namespace that reports a device id, client
 * version, integer duration and status string. Each setter appends one element, so assignment
 * order sets element order.
 */
using System;
using System.Xml.Linq;
using Matrix;
using Matrix.Xmpp;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs
{
    public class ReflectPresenceOutboundIq : BaseOutboundIq
    {
        public override XNamespace Namespace
        {
            get { return "jabber:iq:caomobile:ReflectPresence"; }
        }

        public override IqType Type
        {
            get { return IqType.Set; }
        }

        public string DeviceId
		{
            set { AddElement(value); }
		}

		public string ClientVersion
		{
            set { AddElement(value); }
		}

		public int Duration
		{
            set { AddElement(value); }
		}

		public string Status
		{
            set { AddElement(value); }
		}
    }
}
