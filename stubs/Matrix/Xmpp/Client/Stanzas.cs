// Stand-in for MatriX's Matrix.Xmpp.Client stanzas: Iq, Message and Presence in the jabber:client namespace.
using System.Xml.Linq;

namespace Matrix.Xmpp.Client
{
    internal static class ClientNames
    {
        internal static readonly XNamespace Namespace = "jabber:client";
    }

    public class Iq : Base.Iq
    {
        public Iq() : base(ClientNames.Namespace + "iq")
        {
        }

        public Iq(XElement other) : base(other)
        {
        }
    }

    public class Message : Base.Message
    {
        public Message() : base(ClientNames.Namespace + "message")
        {
        }

        public Message(XElement other) : base(other)
        {
        }
    }

    public class Presence : Base.Presence
    {
        public Presence() : base(ClientNames.Namespace + "presence")
        {
        }

        public Presence(XElement other) : base(other)
        {
        }
    }
}
