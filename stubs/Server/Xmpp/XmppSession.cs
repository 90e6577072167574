// Part of the XMPP server stand-in (for the vendor's XMPP server): one client connection, per
// RFC 6120: stream, STARTTLS (required), SASL PLAIN against the agents' jabber credentials,
// resource binding, session, then stanzas handed to XmppServer.
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Text;
using System.Xml.Linq;

namespace DrateVia.Stubs.Server.Xmpp
{
    public class XmppSession
    {
        public static readonly XNamespace Client = "jabber:client";
        public static readonly XNamespace Tls = "urn:ietf:params:xml:ns:xmpp-tls";
        public static readonly XNamespace Sasl = "urn:ietf:params:xml:ns:xmpp-sasl";
        public static readonly XNamespace Bind = "urn:ietf:params:xml:ns:xmpp-bind";
        public static readonly XNamespace SessionNs = "urn:ietf:params:xml:ns:xmpp-session";
        public static readonly XNamespace Stanzas = "urn:ietf:params:xml:ns:xmpp-stanzas";
        public static readonly XNamespace Streams = "urn:ietf:params:xml:ns:xmpp-streams";

        private readonly XmppServer server;
        private readonly TcpClient tcp;
        private readonly SemaphoreSlim writeLock = new SemaphoreSlim(1, 1);
        private readonly CancellationTokenSource closing = new CancellationTokenSource();
        private Stream stream;
        private StreamSplitter splitter = new StreamSplitter();
        private Decoder decoder = Encoding.UTF8.GetDecoder();
        private bool secured;
        private bool closed;

        public XmppSession(XmppServer server, TcpClient tcp)
        {
            this.server = server;
            this.tcp = tcp;
            stream = tcp.GetStream();
            remote = tcp.Client.RemoteEndPoint?.ToString();
        }

        private readonly string remote;

        public AgentData Agent { get; private set; }
        public string Resource { get; private set; }
        public void BindResource(string resource) => Resource = resource;
        public bool Bound => Resource != null;
        public string BareJid => Agent == null ? null : server.State.AgentJid(Agent);
        public string FullJid => Bound ? $"{BareJid}/{Resource}" : null;
        public string Show { get; set; }
        public bool Available { get; set; }

        public async Task RunAsync()
        {
            var bytes = new byte[8192];
            var chars = new char[8192];
            try
            {
                while (!closed)
                {
                    var current = stream;
                    var read = await current.ReadAsync(bytes, 0, bytes.Length, closing.Token);
                    if (read == 0) break;
                    var count = decoder.GetChars(bytes, 0, read, chars, 0);
                    var text = new string(chars, 0, count);
                    server.State.Log($"xmpp {Who} <- {text.Trim()}");
                    foreach (var (kind, element) in splitter.Feed(text))
                    {
                        await HandleAsync(kind, element);
                        // STARTTLS and SASL success restart the stream: the rest of this read belongs to nothing.
                        if (!ReferenceEquals(current, stream) || closed) break;
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is OperationCanceledException || e is ObjectDisposedException || e is AuthenticationException || e is SocketException)
            {
                server.State.Log($"xmpp {Who} connection ended: {e.GetType().Name} {e.Message}");
            }
            catch (System.Xml.XmlException e)
            {
                await StreamErrorAsync("not-well-formed", e.Message);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"[server] xmpp {Who}: {e}");
                await StreamErrorAsync("internal-server-error", e.Message);
            }
            finally
            {
                await CloseAsync(sendClose: false);
            }
        }

        private string Who => FullJid ?? BareJid ?? remote;

        private async Task HandleAsync(StreamSplitter.Kind kind, XElement element)
        {
            if (kind == StreamSplitter.Kind.StreamEnd)
            {
                await CloseAsync(sendClose: true);
                return;
            }
            if (kind == StreamSplitter.Kind.StreamStart)
            {
                await OpenStreamAsync(element);
                return;
            }

            if (!secured)
            {
                if (element.Name == Tls + "starttls")
                {
                    await SendRawAsync($"<proceed xmlns='{Tls}'/>");
                    var ssl = new SslStream(stream, false);
                    await ssl.AuthenticateAsServerAsync(new SslServerAuthenticationOptions
                    {
                        ServerCertificate = server.Certificate,
                        EnabledSslProtocols = SslProtocols.None,
                        ClientCertificateRequired = false
                    }, closing.Token);
                    stream = ssl;
                    secured = true;
                    ResetStream();
                    server.State.Log($"xmpp {Who} TLS established ({ssl.SslProtocol})");
                    return;
                }
                await StreamErrorAsync("policy-violation", "STARTTLS is required.");
                return;
            }

            if (Agent == null)
            {
                if (element.Name == Sasl + "auth")
                {
                    await AuthenticateAsync(element);
                    return;
                }
                if (element.Name == Sasl + "abort")
                {
                    await SendRawAsync($"<failure xmlns='{Sasl}'><aborted/></failure>");
                    return;
                }
                await StreamErrorAsync("not-authorized", "Authenticate first.");
                return;
            }

            if (!Bound)
            {
                if (element.Name == Client + "iq" && element.Element(Bind + "bind") != null)
                {
                    await BindAsync(element);
                    return;
                }
                if (element.Name == Client + "iq")
                {
                    await SendAsync(XmppServer.ErrorReply(element, "auth", "not-authorized", null));
                    return;
                }
                await StreamErrorAsync("not-authorized", "Bind a resource first.");
                return;
            }

            if (element.Name == Client + "iq" && element.Element(SessionNs + "session") != null && (string)element.Attribute("type") == "set")
            {
                await SendAsync(XmppServer.Result(element, server.State.Domain, null));
                return;
            }

            await server.HandleStanzaAsync(this, element);
        }

        private async Task OpenStreamAsync(XElement header)
        {
            // The header's namespace and version attributes are never checked in this stub,
            // whereas RFC 6120 has a server reject a wrong stream namespace with invalid-namespace
            // and an unsupported version with unsupported-version.
            var to = (string)header.Attribute("to");
            var id = Guid.NewGuid().ToString("N");
            await SendRawAsync($"<?xml version='1.0'?><stream:stream xmlns='jabber:client' xmlns:stream='{StreamSplitter.StreamNs}' id='{id}' from='{server.State.Domain}' version='1.0' xml:lang='en'>");
            if (to != null && !string.Equals(to, server.State.Domain, StringComparison.OrdinalIgnoreCase))
            {
                await StreamErrorAsync("host-unknown", $"This server serves '{server.State.Domain}', not '{to}'.");
                return;
            }

            string features;
            if (!secured)
            {
                features = $"<starttls xmlns='{Tls}'><required/></starttls>";
            }
            else if (Agent == null)
            {
                // Only PLAIN is offered here; SCRAM-SHA-1, which RFC 6120 makes mandatory for
                // servers to implement, is not supported.
                features = $"<mechanisms xmlns='{Sasl}'><mechanism>PLAIN</mechanism></mechanisms>";
            }
            else
            {
                features = $"<bind xmlns='{Bind}'/><session xmlns='{SessionNs}'><optional/></session>";
            }
            await SendRawAsync($"<stream:features>{features}</stream:features>");
        }

        private async Task AuthenticateAsync(XElement auth)
        {
            if ((string)auth.Attribute("mechanism") != "PLAIN")
            {
                await SendRawAsync($"<failure xmlns='{Sasl}'><invalid-mechanism/></failure>");
                return;
            }
            string[] parts;
            try
            {
                parts = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Value.Trim())).Split('\0');
            }
            catch (FormatException)
            {
                await SendRawAsync($"<failure xmlns='{Sasl}'><incorrect-encoding/></failure>");
                return;
            }
            var agent = parts.Length == 3 ? server.State.FindAgentByJabberUser(parts[1]) : null;
            var authzOk = parts.Length == 3 && (parts[0] == string.Empty || agent != null && (parts[0] == server.State.AgentJid(agent) || parts[0] == agent.JabberUser));
            if (agent == null || !authzOk || agent.JabberPassword != parts[2])
            {
                server.State.Log($"xmpp SASL PLAIN failed for '{(parts.Length > 1 ? parts[1] : "?")}'");
                await SendRawAsync($"<failure xmlns='{Sasl}'><not-authorized/><text xml:lang='en'>The user name or password is incorrect.</text></failure>");
                return;
            }
            Agent = agent;
            await SendRawAsync($"<success xmlns='{Sasl}'/>");
            ResetStream();
            server.State.Log($"xmpp {agent.JabberUser} authenticated");
        }

        private async Task BindAsync(XElement iq)
        {
            var requested = iq.Element(Bind + "bind")?.Element(Bind + "resource")?.Value?.Trim();
            var resource = string.IsNullOrEmpty(requested) ? Guid.NewGuid().ToString("N").Substring(0, 12) : requested;
            server.Register(this, resource);
            await SendAsync(XmppServer.Result(iq, null, new XElement(Bind + "bind", new XElement(Bind + "jid", FullJid))));
            server.State.Log($"xmpp bound {FullJid}");
        }

        private void ResetStream()
        {
            splitter = new StreamSplitter();
            decoder = Encoding.UTF8.GetDecoder();
        }

        public Task SendAsync(XElement element) => SendRawAsync(Serialize(element));

        /// <summary>
        /// Writes a top-level element. Stanzas built in no namespace inherit jabber:client from the stream.
        /// </summary>
        public static string Serialize(XElement element)
        {
            var copy = new XElement(element);
            foreach (var e in copy.DescendantsAndSelf())
            {
                e.Attributes().Where(a => a.IsNamespaceDeclaration && a.Name.LocalName == "xmlns" && a.Value == Client.NamespaceName).Remove();
                if (e.Name.Namespace == Client) e.Name = XNamespace.None + e.Name.LocalName;
            }
            return copy.ToString(SaveOptions.DisableFormatting);
        }

        public async Task SendRawAsync(string xml)
        {
            if (closed) return;
            await writeLock.WaitAsync();
            try
            {
                if (closed) return;
                var bytes = Encoding.UTF8.GetBytes(xml);
                await stream.WriteAsync(bytes, 0, bytes.Length);
                await stream.FlushAsync();
                server.State.Log($"xmpp {Who} -> {xml}");
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException)
            {
                closed = true;
            }
            finally
            {
                writeLock.Release();
            }
        }

        public async Task StreamErrorAsync(string condition, string text)
        {
            await SendRawAsync($"<stream:error><{condition} xmlns='{Streams}'/><text xmlns='{Streams}' xml:lang='en'>{System.Security.SecurityElement.Escape(text)}</text></stream:error>");
            await CloseAsync(sendClose: true);
        }

        public async Task CloseAsync(bool sendClose)
        {
            if (closed) return;
            if (sendClose) await SendRawAsync("</stream:stream>");
            closed = true;
            closing.Cancel();
            try { tcp.Close(); } catch (Exception) { }
            await server.UnregisterAsync(this);
        }
    }
}
