// Part of the XMPP server stand-in (for the vendor's XMPP server): cuts the incoming XML stream
// (RFC 6120 §4) into the stream header, the top-level elements (stanzas, SASL and TLS
// negotiation) and the closing tag, as text arrives.
using System.Text;
using System.Xml.Linq;

namespace DrateVia.Stubs.Server.Xmpp
{
    public class StreamSplitter
    {
        public const string StreamNs = "http://etherx.jabber.org/streams";
        private readonly StringBuilder buffer = new StringBuilder();
        private int depth;
        private int elementStart = -1;
        private int scan;

        public enum Kind { StreamStart, Element, StreamEnd }

        /// <summary>Adds text and returns every complete item it finishes.</summary>
        public List<(Kind Kind, XElement Element)> Feed(string text)
        {
            var items = new List<(Kind, XElement)>();
            buffer.Append(text);

            while (true)
            {
                var lt = IndexOf('<', scan);
                if (lt < 0)
                {
                    scan = buffer.Length;
                    break;
                }
                var gt = TagEnd(lt);
                if (gt < 0)
                {
                    scan = lt;
                    break;
                }
                var tag = buffer.ToString(lt, gt - lt + 1);
                scan = gt + 1;

                // Comments, DTD declarations and processing instructions other than the XML
                // declaration are passed over without error here, whereas RFC 6120 has a server
                // close the stream with a restricted-xml stream error when it receives them.
                if (tag.StartsWith("<?") || tag.StartsWith("<!"))
                {
                    continue;
                }
                if (tag.StartsWith("</"))
                {
                    depth--;
                    if (depth == 0)
                    {
                        items.Add((Kind.StreamEnd, null));
                    }
                    else if (depth == 1)
                    {
                        items.Add((Kind.Element, Parse(buffer.ToString(elementStart, gt - elementStart + 1))));
                        elementStart = -1;
                    }
                    continue;
                }

                var selfClosing = tag.EndsWith("/>");
                if (depth == 0)
                {
                    // The stream header stays open for the life of the stream.
                    items.Add((Kind.StreamStart, XElement.Parse(tag.Substring(0, tag.Length - 1).TrimEnd('/') + "/>")));
                    depth = 1;
                }
                else if (depth == 1)
                {
                    elementStart = lt;
                    if (selfClosing)
                    {
                        items.Add((Kind.Element, Parse(tag)));
                        elementStart = -1;
                    }
                    else
                    {
                        depth = 2;
                    }
                }
                else if (!selfClosing)
                {
                    depth++;
                }
            }

            // Drop what has been consumed.
            var keepFrom = elementStart >= 0 ? elementStart : Math.Min(scan, buffer.Length);
            if (keepFrom > 0)
            {
                buffer.Remove(0, keepFrom);
                scan -= keepFrom;
                if (elementStart >= 0) elementStart -= keepFrom;
            }
            return items;
        }

        private int IndexOf(char c, int from)
        {
            for (var i = from; i < buffer.Length; i++)
            {
                if (buffer[i] == c) return i;
            }
            return -1;
        }

        private int TagEnd(int lt)
        {
            char quote = '\0';
            for (var i = lt + 1; i < buffer.Length; i++)
            {
                var c = buffer[i];
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                }
                else if (c == '"' || c == '\'')
                {
                    quote = c;
                }
                else if (c == '>')
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>Parses one top-level element in the stream's namespace context.</summary>
        private static XElement Parse(string xml)
        {
            var wrapped = XElement.Parse($"<stream:stream xmlns='jabber:client' xmlns:stream='{StreamNs}'>{xml}</stream:stream>");
            var element = wrapped.Elements().First();
            element.Remove();
            return element;
        }
    }
}
