// Part of the stand-in for the MatriX XMPP client: splits the incoming XML stream (RFC 6120 section 4) into the
// stream header, whole top-level elements and the stream end, without waiting for the document to close.
using System;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Matrix.Xml
{
    internal class XmppStreamParser
    {
        internal const string StreamNamespace = "http://etherx.jabber.org/streams";

        private readonly Decoder decoder = Encoding.UTF8.GetDecoder();
        private readonly StringBuilder buffer = new StringBuilder();
        private int scanPos;
        private int depth;
        private int elementStart;
        private int generation;

        public event Action StreamStart;
        public event Action<XElement> Element;
        public event Action StreamEnd;

        /// <summary>Forgets everything read so far; the next bytes begin a new stream (after STARTTLS or SASL).</summary>
        public void Reset()
        {
            decoder.Reset();
            buffer.Clear();
            scanPos = 0;
            depth = 0;
            elementStart = 0;
            generation++;
        }

        public void Write(byte[] bytes, int offset, int count)
        {
            var chars = new char[decoder.GetCharCount(bytes, offset, count)];
            var n = decoder.GetChars(bytes, offset, count, chars, 0);
            buffer.Append(chars, 0, n);
            Scan();
        }

        private void Scan()
        {
            while (true)
            {
                var lt = IndexOf("<", scanPos);
                if (lt < 0)
                {
                    scanPos = buffer.Length;
                    break;
                }

                int end;
                if (At(lt, "<?"))
                {
                    end = EndOf(lt, "?>");
                }
                else if (At(lt, "<!--"))
                {
                    end = EndOf(lt, "-->");
                }
                else if (At(lt, "<![CDATA["))
                {
                    end = EndOf(lt, "]]>");
                }
                else
                {
                    end = TagEnd(lt);
                    if (end >= 0 && !At(lt, "<!"))
                    {
                        var version = generation;
                        OnTag(lt, end);
                        if (version != generation)
                        {
                            // A handler reset the parser (stream restart); what was buffered belongs to the old stream.
                            return;
                        }
                    }
                }

                if (end < 0)
                {
                    // Incomplete construct: wait for more bytes and scan it again from its start.
                    scanPos = lt;
                    break;
                }

                scanPos = end + 1;
            }

            Compact();
        }

        private void OnTag(int start, int end)
        {
            var isEnd = buffer[start + 1] == '/';
            var selfClosing = !isEnd && buffer[end - 1] == '/';

            if (isEnd)
            {
                depth--;
                if (depth == 1)
                {
                    Emit(elementStart, end);
                }
                else if (depth <= 0)
                {
                    depth = 0;
                    StreamEnd?.Invoke();
                }

                return;
            }

            if (depth == 0)
            {
                depth = 1;
                StreamStart?.Invoke();
                return;
            }

            if (depth == 1)
            {
                elementStart = start;
                if (selfClosing)
                {
                    Emit(start, end);
                    return;
                }
            }

            if (!selfClosing)
            {
                depth++;
            }
        }

        private void Emit(int start, int end)
        {
            var text = buffer.ToString(start, end - start + 1);
            var names = new XmlNamespaceManager(new NameTable());
            names.AddNamespace(string.Empty, "jabber:client");
            names.AddNamespace("stream", StreamNamespace);
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit };
            XElement element;
            using (var reader = XmlReader.Create(new System.IO.StringReader(text), settings, new XmlParserContext(null, names, null, XmlSpace.None)))
            {
                element = XElement.Load(reader);
            }

            Element?.Invoke(element);
        }

        private void Compact()
        {
            var keepFrom = depth >= 2 ? Math.Min(elementStart, scanPos) : scanPos;
            if (keepFrom > 0)
            {
                buffer.Remove(0, keepFrom);
                scanPos -= keepFrom;
                elementStart -= keepFrom;
            }
        }

        /// <summary>The index of the '&gt;' closing the tag that starts at start, skipping quoted attribute values.</summary>
        private int TagEnd(int start)
        {
            char quote = '\0';
            for (var i = start + 1; i < buffer.Length; i++)
            {
                var c = buffer[i];
                if (quote != '\0')
                {
                    if (c == quote)
                    {
                        quote = '\0';
                    }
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

        private bool At(int index, string text)
        {
            if (index + text.Length > buffer.Length)
            {
                // Too short to tell yet; a prefix match counts so that the construct waits for more bytes.
                for (var i = 0; index + i < buffer.Length; i++)
                {
                    if (buffer[index + i] != text[i])
                    {
                        return false;
                    }
                }

                return text.Length > 2;
            }

            for (var i = 0; i < text.Length; i++)
            {
                if (buffer[index + i] != text[i])
                {
                    return false;
                }
            }

            return true;
        }

        private int EndOf(int start, string terminator)
        {
            var i = IndexOf(terminator, start + 2);
            return i < 0 ? -1 : i + terminator.Length - 1;
        }

        private int IndexOf(string text, int from)
        {
            for (var i = from; i <= buffer.Length - text.Length; i++)
            {
                var match = true;
                for (var j = 0; j < text.Length && match; j++)
                {
                    match = buffer[i + j] == text[j];
                }

                if (match)
                {
                    return i;
                }
            }

            return -1;
        }
    }
}
