// Stands in for the vendor's XMPP server on localhost:5224: accepts agents' connections
// (XmppSession.cs), records their presence, routes chat messages between agents and
// conversations with delivery receipts, acknowledges every get/set IQ, and (CaoIqs.cs) answers
// the jabber:iq:cao:* / jabber:iq:caomobile:* IQs and sends the conversation IQs to agents.
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;

namespace DrateVia.Stubs.Server.Xmpp
{
    public partial class XmppServer
    {
        public static readonly XNamespace ChatStates = "http://jabber.org/protocol/chatstates";
        public static readonly XNamespace Amp = "http://jabber.org/protocol/amp";
        public static readonly XNamespace Receipts = "urn:xmpp:receipts";

        private readonly int port;
        private readonly List<TcpListener> listeners = new List<TcpListener>();
        private readonly List<XmppSession> sessions = new List<XmppSession>();
        private readonly Dictionary<string, AgentPresence> presence = new Dictionary<string, AgentPresence>(StringComparer.OrdinalIgnoreCase);
        private int nextId;

        public XmppServer(ServerState state, X509Certificate2 certificate, int port)
        {
            State = state;
            Certificate = certificate;
            this.port = port;
        }

        public ServerState State { get; }
        public X509Certificate2 Certificate { get; }

        public void Start()
        {
            listeners.Add(new TcpListener(IPAddress.Loopback, port));
            if (Socket.OSSupportsIPv6)
            {
                listeners.Add(new TcpListener(IPAddress.IPv6Loopback, port));
            }
            foreach (var listener in listeners.ToList())
            {
                try
                {
                    listener.Start();
                }
                catch (SocketException) when (listener.LocalEndpoint.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    // No IPv6 loopback here: IPv4 alone serves localhost.
                    listeners.Remove(listener);
                    continue;
                }
                _ = AcceptLoopAsync(listener);
            }
        }

        public void Stop()
        {
            foreach (var listener in listeners) listener.Stop();
            List<XmppSession> open;
            lock (sessions) open = sessions.ToList();
            foreach (var session in open) session.CloseAsync(sendClose: true).GetAwaiter().GetResult();
        }

        private async Task AcceptLoopAsync(TcpListener listener)
        {
            while (true)
            {
                TcpClient tcp;
                try
                {
                    tcp = await listener.AcceptTcpClientAsync();
                }
                catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                tcp.NoDelay = true;
                var session = new XmppSession(this, tcp);
                _ = Task.Run(session.RunAsync);
            }
        }

        public string NewId() => $"srv{Interlocked.Increment(ref nextId)}";

        #region Sessions and presence

        /// <summary>
        /// Binds the session under the requested resource. When that full JID is taken by another live
        /// connection the new one gets the resource with a suffix (RFC 6120 §7.7.2.2, third policy), so
        /// two clients of one agent don't knock each other off in turn.
        /// </summary>
        public string Register(XmppSession session, string requested)
        {
            lock (sessions)
            {
                var resource = requested;
                while (sessions.Any(s => s.Agent == session.Agent && s.Resource == resource))
                {
                    resource = requested + "-" + Guid.NewGuid().ToString("N").Substring(0, 6);
                }
                session.BindResource(resource);
                sessions.Add(session);
                Presence(session.Agent).Resources = SessionsOf(session.Agent).Select(s => s.Resource).ToList();
                return resource;
            }
        }

        public Task UnregisterAsync(XmppSession session)
        {
            lock (sessions)
            {
                if (!sessions.Remove(session) || session.Agent == null) return Task.CompletedTask;
                var p = Presence(session.Agent);
                p.Resources = SessionsOf(session.Agent).Select(s => s.Resource).ToList();
                UpdateAvailability(session.Agent);
            }
            State.Log($"xmpp {session.FullJid} disconnected");
            return Task.CompletedTask;
        }

        private List<XmppSession> SessionsOf(AgentData agent)
        {
            lock (sessions) return sessions.Where(s => s.Agent == agent && s.Bound).ToList();
        }

        public AgentPresence Presence(AgentData agent)
        {
            lock (presence)
            {
                if (!presence.TryGetValue(agent.UserName, out var p))
                {
                    presence[agent.UserName] = p = new AgentPresence();
                }
                return p;
            }
        }

        private void UpdateAvailability(AgentData agent)
        {
            var live = SessionsOf(agent);
            var p = Presence(agent);
            if (live.Any(s => s.Available && string.IsNullOrEmpty(s.Show))) p.Availability = "available";
            else if (live.Any(s => s.Available)) p.Availability = "away";
            else p.Availability = "offline";
            p.Show = live.Where(s => s.Available).Select(s => s.Show).FirstOrDefault();
        }

        /// <summary>True when the agent has a connection whose presence is available with no show.</summary>
        public bool IsAvailable(AgentData agent) => agent != null && Presence(agent).Availability == "available";

        /// <summary>Closes every connection of the agent without a stream error; returns how many.</summary>
        public async Task<int> DisconnectAsync(AgentData agent)
        {
            var live = SessionsOf(agent);
            foreach (var session in live) await session.CloseAsync(sendClose: false);
            return live.Count;
        }

        public bool IsConnected(AgentData agent) => agent != null && SessionsOf(agent).Count > 0;

        /// <summary>Transfer lists' online status: 0 offline, 1 online, 2 away or busy.</summary>
        public int OnlineStatus(AgentData agent) => Presence(agent).Availability switch { "available" => 1, "away" => 2, _ => 0 };

        #endregion

        #region Inbound stanzas

        public async Task HandleStanzaAsync(XmppSession from, XElement stanza)
        {
            var name = stanza.Name.LocalName;
            if (stanza.Name.Namespace != XmppSession.Client)
            {
                await from.StreamErrorAsync("unsupported-stanza-type", $"'{stanza.Name}' is not a stanza.");
                return;
            }
            // The server stamps every stanza with the sender's full JID (RFC 6120 §8.1.2.1).
            stanza.SetAttributeValue("from", from.FullJid);

            switch (name)
            {
                case "presence":
                    await HandlePresenceAsync(from, stanza);
                    break;
                case "message":
                    await HandleMessageAsync(from, stanza);
                    break;
                case "iq":
                    await HandleIqAsync(from, stanza);
                    break;
                default:
                    await from.StreamErrorAsync("unsupported-stanza-type", $"'{name}' is not a stanza.");
                    break;
            }
        }

        private async Task HandlePresenceAsync(XmppSession from, XElement presenceStanza)
        {
            var type = (string)presenceStanza.Attribute("type");
            var to = (string)presenceStanza.Attribute("to");
            if (to != null)
            {
                // Directed presence: passed on to a connected resource, otherwise dropped.
                await RouteAsync(to, presenceStanza);
                return;
            }
            // Subscription requests and replies (subscribe, subscribed and the like) are dropped
            // without any answer or roster change, where a full server processes them and keeps
            // the roster up to date.
            if (type != null && type != "unavailable")
            {
                // Subscription management is not kept here.
                return;
            }

            from.Available = type == null;
            from.Show = presenceStanza.Element(XmppSession.Client + "show")?.Value;
            if (from.Show == "chat") from.Show = null;
            UpdateAvailability(from.Agent);
            State.Log($"xmpp presence {from.FullJid}: {Presence(from.Agent).Availability}{(from.Show == null ? "" : " (" + from.Show + ")")}");

            // Broadcast to the user's own available resources (RFC 6121 §4.2.2), the sender included.
            foreach (var session in SessionsOf(from.Agent))
            {
                var copy = new XElement(presenceStanza);
                copy.SetAttributeValue("to", session.FullJid);
                await session.SendAsync(copy);
            }
        }

        private async Task HandleMessageAsync(XmppSession from, XElement message)
        {
            var to = (string)message.Attribute("to");
            var id = (string)message.Attribute("id");
            var type = (string)message.Attribute("type");
            if (to == null || type == "error") return;

            if (await RouteAsync(to, message)) return;

            var conversation = ConversationOf(to);
            if (conversation == null)
            {
                await from.SendAsync(ErrorReply(message, "cancel", "item-not-found", "No such conversation."));
                return;
            }

            var body = message.Element(XmppSession.Client + "body")?.Value;
            if (string.IsNullOrEmpty(body))
            {
                // A chat state, or the client's acknowledgement of a receipt (amp status="notify").
                var chatState = message.Elements().FirstOrDefault(e => e.Name.Namespace == ChatStates)?.Name.LocalName;
                if (chatState != null)
                {
                    conversation.ChatStateTyping = chatState == "composing";
                }
                return;
            }

            if (conversation.Ended)
            {
                await from.SendAsync(ErrorReply(message, "cancel", "recipient-unavailable", "The conversation has ended."));
                return;
            }
            if (State.BlacklistedCustomers.Contains(conversation.CustomerId))
            {
                await from.SendAsync(ErrorReply(message, "cancel", "forbidden", "The customer is blacklisted."));
                return;
            }

            var line = State.AddLine(conversation, "Agent", from.Agent.Name, body, id);
            line.Delivered = true;
            conversation.ChatStateTyping = false;
            State.Log($"{from.Agent.UserName} -> chat {conversation.VisitId}: {body}");

            // Delivery receipt: a bodiless message with the same id, from the conversation.
            var receipt = new XElement(XmppSession.Client + "message",
                new XAttribute("type", "chat"),
                new XAttribute("from", conversation.Jid(State.Domain)),
                new XAttribute("to", from.FullJid),
                new XAttribute("id", id ?? NewId()),
                new XElement(Amp + "amp",
                    new XAttribute("status", "notify"),
                    new XAttribute("to", from.FullJid),
                    new XAttribute("from", conversation.Jid(State.Domain)),
                    new XElement(Amp + "rule",
                        new XAttribute("condition", "receipt"),
                        new XAttribute("action", "notify"),
                        new XAttribute("value", "received"))),
                new XElement(Receipts + "received", new XAttribute("id", id ?? string.Empty)));
            await from.SendAsync(receipt);
        }

        private async Task HandleIqAsync(XmppSession from, XElement iq)
        {
            var type = (string)iq.Attribute("type");
            var to = (string)iq.Attribute("to");
            if (to != null && await RouteAsync(to, iq)) return;

            if (type == "result" || type == "error")
            {
                // Answers to the server's own IQs (conversation start, alerts...): nothing waits on them.
                return;
            }
            if (type != "get" && type != "set")
            {
                await from.SendAsync(ErrorReply(iq, "modify", "bad-request", "Unknown iq type."));
                return;
            }

            var query = iq.Elements().FirstOrDefault();
            var ns = query?.Name.NamespaceName ?? string.Empty;
            // Unknown query namespaces get an empty result in this stub, whereas RFC 6120 has a
            // server answer an IQ it does not understand with a service-unavailable error.
            XElement reply;
            if (ns.StartsWith("jabber:iq:cao:") || ns.StartsWith("jabber:iq:caomobile:"))
            {
                reply = await HandleCaoIqAsync(from, iq, query);
            }
            else if (ns == "jabber:iq:roster" && type == "get")
            {
                // The roster is always returned empty in this stub, so a client never receives
                // contacts from it.
                reply = Result(iq, State.Domain, new XElement(query.Name));
            }
            else
            {
                // Every other get/set (ping, disco...) is acknowledged with an empty result.
                reply = Result(iq, to ?? State.Domain, null);
            }
            await from.SendAsync(reply);
        }

        /// <summary>Passes a stanza on to a connected agent resource (or every resource for a bare JID).</summary>
        private async Task<bool> RouteAsync(string to, XElement stanza)
        {
            var bare = to.Split('/')[0];
            var hasResource = to.Contains('/');
            List<XmppSession> targets;
            lock (sessions)
            {
                // A bare JID reaches every bound resource, whether its presence is available or
                // not, and presence priority is never consulted; RFC 6121 delivery of chat
                // messages to a bare JID considers only available resources of non-negative
                // priority.
                targets = sessions.Where(s => s.Bound && (hasResource ? s.FullJid == to : string.Equals(s.BareJid, bare, StringComparison.OrdinalIgnoreCase))).ToList();
            }
            if (targets.Count == 0) return false;
            foreach (var target in targets)
            {
                await target.SendAsync(stanza);
            }
            return true;
        }

        /// <summary>The conversation a JID names: its resource is the VisitId.</summary>
        public Conversation ConversationOf(string jid)
        {
            var slash = jid?.IndexOf('/') ?? -1;
            if (slash < 0 || !int.TryParse(jid.Substring(slash + 1), out var visitId)) return null;
            return State.FindConversation(visitId);
        }

        #endregion

        #region Building stanzas

        public static XElement Result(XElement request, string from, XElement payload)
        {
            var result = new XElement(XmppSession.Client + "iq",
                new XAttribute("type", "result"),
                new XAttribute("id", (string)request.Attribute("id") ?? string.Empty));
            if (from != null) result.SetAttributeValue("from", (string)request.Attribute("to") ?? from);
            if (request.Attribute("from") != null) result.SetAttributeValue("to", (string)request.Attribute("from"));
            if (payload != null) result.Add(payload);
            return result;
        }

        public static XElement ErrorReply(XElement request, string errorType, string condition, string text)
        {
            var error = new XElement(request.Name,
                new XAttribute("type", "error"),
                new XAttribute("id", (string)request.Attribute("id") ?? string.Empty));
            if (request.Attribute("to") != null) error.SetAttributeValue("from", (string)request.Attribute("to"));
            if (request.Attribute("from") != null) error.SetAttributeValue("to", (string)request.Attribute("from"));
            error.Add(request.Elements().Where(e => e.Name.LocalName != "body").Select(e => new XElement(e)));
            var errorElement = new XElement(XmppSession.Client + "error", new XAttribute("type", errorType), new XElement(XmppSession.Stanzas + condition));
            if (text != null) errorElement.Add(new XElement(XmppSession.Stanzas + "text", new XAttribute(XNamespace.Xml + "lang", "en"), text));
            error.Add(errorElement);
            return error;
        }

        /// <summary>A query element in namespace ns whose children (name, value) are in the same namespace.</summary>
        public static XElement Query(string ns, params object[] children)
        {
            XNamespace n = ns;
            var query = new XElement(n + "query");
            foreach (var child in children) query.Add(Qualify(child, n));
            return query;
        }

        private static object Qualify(object content, XNamespace ns)
        {
            if (content is XElement e)
            {
                var copy = new XElement(ns + e.Name.LocalName, e.Attributes());
                foreach (var node in e.Nodes()) copy.Add(node is XElement child ? Qualify(child, ns) : node);
                return copy;
            }
            if (content is IEnumerable<XElement> list) return list.Select(x => Qualify(x, ns)).ToList();
            return content;
        }

        /// <summary>Sends a set IQ from a conversation (or the server) to every resource of an agent.</summary>
        public async Task<bool> SendIqToAgentAsync(AgentData agent, string from, XElement query)
        {
            var targets = SessionsOf(agent);
            foreach (var session in targets)
            {
                var iq = new XElement(XmppSession.Client + "iq",
                    new XAttribute("type", "set"),
                    new XAttribute("id", NewId()),
                    new XAttribute("from", from),
                    new XAttribute("to", session.FullJid),
                    query);
                await session.SendAsync(iq);
            }
            return targets.Count > 0;
        }

        public async Task<bool> SendMessageToAgentAsync(AgentData agent, string from, string body, string chatState)
        {
            var targets = SessionsOf(agent);
            foreach (var session in targets)
            {
                var message = new XElement(XmppSession.Client + "message",
                    new XAttribute("type", "chat"),
                    new XAttribute("id", NewId()),
                    new XAttribute("from", from),
                    new XAttribute("to", session.FullJid));
                if (body != null) message.Add(new XElement(XmppSession.Client + "body", body));
                if (chatState != null) message.Add(new XElement(ChatStates + chatState));
                await session.SendAsync(message);
            }
            return targets.Count > 0;
        }

        #endregion
    }
}
