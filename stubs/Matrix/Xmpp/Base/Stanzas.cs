// Stand-in for MatriX's Matrix.Xmpp.Base stanza types: XmppXElementWithAddress, XmppXElementWithAddressAndId, Iq,
// Message, Presence and the stanza Error (RFC 6120 section 8, RFC 6121 sections 4-5, XEP-0085 chat states).
using System.Linq;
using System.Xml.Linq;
using Matrix.Xml;
using Matrix.Xmpp.Chatstates;

namespace Matrix.Xmpp.Base
{
    public abstract class XmppXElementWithAddress : XmppXElement
    {
        protected XmppXElementWithAddress(XName name) : base(name)
        {
        }

        protected XmppXElementWithAddress(XElement other) : base(other)
        {
        }

        public Jid From
        {
            get => (string)Attribute("from");
            set => SetAttributeValue("from", (string)value);
        }

        public Jid To
        {
            get => (string)Attribute("to");
            set => SetAttributeValue("to", (string)value);
        }
    }

    public abstract class XmppXElementWithAddressAndId : XmppXElementWithAddress
    {
        protected XmppXElementWithAddressAndId(XName name) : base(name)
        {
        }

        protected XmppXElementWithAddressAndId(XElement other) : base(other)
        {
        }

        public string Id
        {
            get => (string)Attribute("id");
            set => SetAttributeValue("id", value);
        }
    }

    public abstract class Iq : XmppXElementWithAddressAndId
    {
        protected Iq(XName name) : base(name)
        {
        }

        protected Iq(XElement other) : base(other)
        {
        }

        public IqType Type
        {
            get => WireValues.ParseIqType((string)Attribute("type"));
            set => SetAttributeValue("type", value.ToWire());
        }

        /// <summary>The iq's payload: its first child element (RFC 6120 8.2.3), or null.</summary>
        public XmppXElement Query
        {
            get => GetTyped(() => FirstElement, e => new XmppXElement(e));
            set
            {
                FirstElement?.Remove();
                if (value != null)
                {
                    AddFirst(value);
                }
            }
        }
    }

    public abstract class Message : XmppXElementWithAddressAndId
    {
        protected Message(XName name) : base(name)
        {
        }

        protected Message(XElement other) : base(other)
        {
        }

        public MessageType Type
        {
            get => WireValues.ParseMessageType((string)Attribute("type"));
            set => SetAttributeValue("type", value.ToWire());
        }

        public string Body
        {
            get => GetTag("body");
            set => SetTag("body", value);
        }

        public string Subject
        {
            get => GetTag("subject");
            set => SetTag("subject", value);
        }

        /// <summary>The XEP-0085 chat state child; None when there is none.</summary>
        public Chatstate Chatstate
        {
            get
            {
                var state = Elements().FirstOrDefault(e => e.Name.NamespaceName == ChatstateNames.Namespace);
                if (state == null)
                {
                    return Chatstate.None;
                }

                switch (state.Name.LocalName)
                {
                    case "active": return Chatstate.Active;
                    case "composing": return Chatstate.Composing;
                    case "paused": return Chatstate.Paused;
                    case "inactive": return Chatstate.Inactive;
                    case "gone": return Chatstate.Gone;
                    default: return Chatstate.None;
                }
            }
            set
            {
                Elements().Where(e => e.Name.NamespaceName == ChatstateNames.Namespace).Remove();
                if (value != Chatstate.None)
                {
                    Add(new XElement(XName.Get(value.ToString().ToLowerInvariant(), ChatstateNames.Namespace)));
                }
            }
        }

        /// <summary>The error child of a type="error" message, or null.</summary>
        public Error Error => GetTyped(() => Element(Name.Namespace + "error"), e => new Error(e));
    }

    public abstract class Presence : XmppXElementWithAddressAndId
    {
        protected Presence(XName name) : base(name)
        {
        }

        protected Presence(XElement other) : base(other)
        {
        }

        /// <summary>
        /// Type can only be read here, and a missing or unknown type attribute reads as Available.
        /// MatriX's Presence also lets Type be set.
        /// </summary>
        public PresenceType Type => WireValues.ParsePresenceType((string)Attribute("type"));

        public Show Show
        {
            get => WireValues.ParseShow(GetTag("show"));
            set => SetTag("show", value.ToWire());
        }
    }

    /// <summary>A stanza error (RFC 6120 8.3): a defined condition and an optional text.</summary>
    public class Error : XmppXElement
    {
        internal const string StanzasNamespace = "urn:ietf:params:xml:ns:xmpp-stanzas";

        public Error(XElement other) : base(other)
        {
        }

        /// <summary>
        /// This stub gives only the optional text. MatriX's Error also gives the error type and the
        /// defined condition as properties.
        /// </summary>
        public string Text => Element(XName.Get("text", StanzasNamespace))?.Value;
    }
}
