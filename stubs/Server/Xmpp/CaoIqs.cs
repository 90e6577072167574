// Part of the XMPP server stand-in (for the vendor's XMPP server): the jabber:iq:cao:* and
// jabber:iq:caomobile:* IQs. Agent -> server: Accept, Deny, Terminate, Forward, OnlineAgentList,
// GetAgentManager, GetAgentTransferList, GetDepartmentTransferList, AgentTransfer,
// DepartmentTransfer, ReflectPresence. Server -> agent: ConversationStart, Alert,
// CustomerTerminate, EndTextConversation / EndAsyncMessageConversation, SystemMessage.
// Payload children are in the query's namespace, as the client's XmlSerializer classes read them.
using System.Globalization;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace DrateVia.Stubs.Server.Xmpp
{
    public partial class XmppServer
    {
        private const string Cao = "jabber:iq:cao:";

        private static string Child(XElement query, string name) =>
            query.Elements().FirstOrDefault(e => string.Equals(e.Name.LocalName, name, StringComparison.OrdinalIgnoreCase))?.Value?.Trim();

        private static int ChildInt(XElement query, string name) =>
            int.TryParse(Child(query, name), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : 0;

        private static XElement E(string name, object value) => new XElement(name, value is bool b ? (b ? "true" : "false") : value);

        private async Task<XElement> HandleCaoIqAsync(XmppSession from, XElement iq, XElement query)
        {
            var ns = query.Name.NamespaceName;
            var to = (string)iq.Attribute("to");
            var me = from.Agent;
            var conversation = ConversationOf(to);
            State.Log($"xmpp {from.FullJid} iq {ns} to {to}");

            switch (ns)
            {
                case Cao + "Accept":
                {
                    if (conversation == null) return ErrorReply(iq, "cancel", "item-not-found", "No such conversation.");
                    if (conversation.Ended) return ErrorReply(iq, "cancel", "not-allowed", "The conversation has ended.");
                    if (conversation.Answered && conversation.Agent != null && conversation.Agent != me)
                    {
                        return ErrorReply(iq, "cancel", "conflict", "Another agent has the conversation.");
                    }
                    conversation.Agent = me;
                    conversation.Answered = true;
                    State.AddLine(conversation, "System", "System", $"{me.Name} has joined the conversation.");
                    return Result(iq, State.Domain, Query(ns));
                }

                case Cao + "Deny":
                {
                    if (conversation == null) return ErrorReply(iq, "cancel", "item-not-found", "No such conversation.");
                    conversation.DeniedBy.Add(me.Id);
                    if (conversation.Agent == me)
                    {
                        conversation.Agent = null;
                        conversation.Answered = false;
                        // Offered on to the next available agent of the merchant that hasn't denied it.
                        var next = State.Directory.Agents.FirstOrDefault(a => a != me && !conversation.DeniedBy.Contains(a.Id)
                            && IsAvailable(a) && (conversation.Merchant == null || a.Merchants.Contains(conversation.Merchant.Id)));
                        if (next != null)
                        {
                            conversation.Agent = next;
                            await OfferAsync(conversation);
                        }
                    }
                    return Result(iq, State.Domain, Query(ns));
                }

                case Cao + "Terminate":
                {
                    if (conversation == null) return ErrorReply(iq, "cancel", "item-not-found", "No such conversation.");
                    if (!conversation.Ended)
                    {
                        conversation.Ended = true;
                        conversation.EndedBy = "agent";
                        State.AddLine(conversation, "System", "System", $"{me.Name} has ended the conversation.");
                    }
                    return Result(iq, State.Domain, Query(ns));
                }

                case Cao + "Forward":
                {
                    if (conversation == null) return ErrorReply(iq, "cancel", "item-not-found", "No such conversation.");
                    var target = State.FindAgent(Child(query, "Agent"));
                    if (target == null) return ErrorReply(iq, "cancel", "item-not-found", "No such agent.");
                    if (!IsAvailable(target)) return ErrorReply(iq, "wait", "recipient-unavailable", $"{target.Name} is not online.");
                    await HandOverAsync(conversation, me, target, $"This conversation has been transferred to {target.Name}");
                    return Result(iq, State.Domain, Query(ns));
                }

                case Cao + "OnlineAgentList":
                {
                    var merchantId = ChildInt(query, "MerchantID");
                    var agents = State.Directory.Agents
                        .Where(a => a != me && IsAvailable(a) && (merchantId == 0 || a.Merchants.Contains(merchantId)))
                        .Select(a => new XElement("Agent", E("AgentJid", State.AgentJid(a)), E("FirstName", a.FirstName), E("LastName", a.LastName)));
                    return Result(iq, State.Domain, Query(ns, new XElement("OnlineAgents", agents)));
                }

                case Cao + "GetAgentManager":
                {
                    // An agent manager of this domain answers for itself; any other is redirected to ours.
                    var domain = to?.Split('/')[0].Split('@').Last();
                    var manager = string.Equals(domain, State.Domain, StringComparison.OrdinalIgnoreCase) && to.Contains('@') ? to : State.Directory.AgentManager;
                    return Result(iq, State.Domain, Query(ns, E("NewAgentManagerFullyQualifiedJabberId", manager)));
                }

                case Cao + "GetAgentTransferList":
                {
                    var visitId = ChildInt(query, "VisitId");
                    if (State.FindConversation(visitId) == null) return ErrorReply(iq, "cancel", "item-not-found", "No such conversation.");
                    var agents = State.Directory.Agents.Where(a => a != me).Select(a => new XElement("TransferAgent",
                        E("Name", a.Name), E("IMID", State.AgentJid(a)), E("OnlineStatus", OnlineStatus(a)), E("Id", a.Id)));
                    return Result(iq, State.Domain, Query(ns, E("VisitId", visitId), new XElement("TransferAgents", agents)));
                }

                case Cao + "GetDepartmentTransferList":
                {
                    var visitId = ChildInt(query, "VisitId");
                    if (State.FindConversation(visitId) == null) return ErrorReply(iq, "cancel", "item-not-found", "No such conversation.");
                    var departments = State.Directory.Departments.Select(d => new XElement("TransferDepartment",
                        E("Name", d.Name), E("OnlineStatus", DepartmentAgents(d.Id, me).Any(IsAvailable) ? 1 : 0), E("Id", d.Id)));
                    return Result(iq, State.Domain, Query(ns, E("VisitId", visitId), new XElement("TransferDepartments", departments)));
                }

                case Cao + "AgentTransfer":
                {
                    var visitId = ChildInt(query, "VisitId");
                    var target = State.FindAgentById(ChildInt(query, "AgentId"));
                    var transferred = State.FindConversation(visitId);
                    string text;
                    var success = false;
                    if (transferred == null || transferred.Ended) text = $"Conversation {visitId} is not open.";
                    else if (target == null) text = "No such agent.";
                    else if (target == me) text = "The conversation is already yours.";
                    else if (!IsAvailable(target)) text = $"{target.Name} is not available.";
                    else
                    {
                        text = $"This conversation has been transferred to {target.Name}";
                        await HandOverAsync(transferred, me, target, text);
                        success = true;
                    }
                    return Result(iq, State.Domain, Query(ns, E("VisitId", visitId), E("Success", success), E("DisplayText", text)));
                }

                case Cao + "DepartmentTransfer":
                {
                    var visitId = ChildInt(query, "VisitId");
                    var department = State.Directory.Departments.FirstOrDefault(d => d.Id == ChildInt(query, "DepartmentId"));
                    var transferred = State.FindConversation(visitId);
                    string text;
                    var success = false;
                    var target = department == null ? null : DepartmentAgents(department.Id, me).FirstOrDefault(IsAvailable);
                    if (transferred == null || transferred.Ended) text = $"Conversation {visitId} is not open.";
                    else if (department == null) text = "No such department.";
                    else if (target == null) text = $"No agent of {department.Name} is available.";
                    else
                    {
                        text = $"This conversation has been transferred to {department.Name}";
                        await HandOverAsync(transferred, me, target, text);
                        success = true;
                    }
                    return Result(iq, State.Domain, Query(ns, E("VisitId", visitId), E("Success", success), E("DisplayText", text)));
                }

                case "jabber:iq:caomobile:ReflectPresence":
                {
                    var status = Child(query, "Status");
                    var reflected = new JsonObject
                    {
                        ["Status"] = status,
                        ["ClientVersion"] = Child(query, "ClientVersion"),
                        ["DeviceId"] = Child(query, "DeviceId"),
                        ["Duration"] = ChildInt(query, "Duration"),
                        ["To"] = to,
                        ["At"] = DateTime.UtcNow
                    };
                    Presence(me).ReflectedPresence = reflected;
                    var known = status == "Online" || status == "Offline";
                    return Result(iq, State.Domain, Query(ns, E("Success", known),
                        E("Text", known ? $"{me.Name} is {status}." : $"Unknown status '{status}'.")));
                }

                default:
                    // Other cao IQs are acknowledged.
                    return Result(iq, State.Domain, Query(ns));
            }
        }

        private IEnumerable<AgentData> DepartmentAgents(int departmentId, AgentData except) =>
            State.Directory.Agents.Where(a => a != except && a.Departments.Contains(departmentId));

        /// <summary>Moves a conversation from one agent to another and offers it to the new one.</summary>
        private async Task HandOverAsync(Conversation conversation, AgentData from, AgentData to, string text)
        {
            State.AddLine(conversation, "System", "System", text);
            // A text or offline conversation that moves on is ended on the first agent's list.
            if (conversation.Kind != ConversationKind.Chat)
            {
                await SendIqToAgentAsync(from, conversation.Jid(State.Domain), EndStatelessQuery(conversation, text));
            }
            conversation.Agent = to;
            conversation.Answered = false;
            State.Log($"conversation {conversation.VisitId} moved from {from.UserName} to {to.UserName}");
            await OfferAsync(conversation);
        }

        #region Server -> agent

        /// <summary>Offers the conversation to its agent: ConversationStart for chat, Alert for SMS/async.</summary>
        public Task<bool> OfferAsync(Conversation conversation) =>
            conversation.Kind == ConversationKind.Chat ? SendConversationStartAsync(conversation) : SendAlertAsync(conversation);

        public Task<bool> SendConversationStartAsync(Conversation c)
        {
            var m = c.Merchant;
            var first = c.Transcript.FirstOrDefault(l => l.SpeakerRole == "Customer");
            var query = Query(Cao + "ConversationStart",
                E("Origination", c.Origination ?? "Web"),
                E("Context", c.Context ?? string.Empty),
                E("VisitID", c.VisitId),
                E("ConversationDetailJid", c.Jid(State.Domain)),
                E("MerchantID", m?.Id ?? 0),
                E("MerchantName", m?.Name ?? string.Empty),
                E("Logo", m?.Logo ?? string.Empty),
                E("IMHistoryAvailable", false),
                E("SupportSendingVideo", false),
                E("SupportsCoBrowse", false),
                E("ProviderID", m?.ProviderId ?? 0),
                E("ProviderName", m?.ProviderName ?? string.Empty),
                E("Domain", State.Domain),
                E("CustomerID", c.CustomerId),
                E("CustomerName", c.CustomerName),
                E("Phone", c.CustomerPhone ?? string.Empty),
                E("ContactPreference", string.IsNullOrEmpty(c.CustomerPhone) ? "Email" : "Phone"),
                E("IndustryId", 0),
                E("ContentPusherWidth", 0),
                E("SpeakerName", c.CustomerName),
                E("ShortcutPackage", m?.Industry ?? string.Empty),
                E("Text", first?.Text ?? string.Empty));
            return SendIqToAgentAsync(c.Agent, c.Jid(State.Domain), query);
        }

        public Task<bool> SendAlertAsync(Conversation c)
        {
            var m = c.Merchant;
            var isSms = c.Kind == ConversationKind.Sms;
            var transcript = c.Transcript.Select(l => new XElement("Message",
                E("Timestamp", l.TimeStamp.ToString("o", CultureInfo.InvariantCulture)),
                E("SpeakerName", l.SpeakerName ?? string.Empty),
                E("SpeakerRole", l.SpeakerRole),
                E("Text", l.Text ?? string.Empty),
                E("MessageId", l.MessageId)));
            var query = Query(Cao + "Alert",
                E("MerchantID", m?.Id ?? 0),
                E("VisitID", c.VisitId),
                E("AgentId", c.Agent?.Id ?? 0),
                E("AlertType", isSms ? "SMS" : "Message"),
                E("CustomerPhone", c.CustomerPhone ?? string.Empty),
                E("Designation", 0),
                E("Channel", isSms ? "SMS" : "Messaging"),
                E("Context", c.Context ?? string.Empty),
                E("Logo", m?.Logo ?? string.Empty),
                E("ShortcutPackage", m?.Industry ?? string.Empty),
                new XElement("Transcript", transcript),
                E("MaximumTextLength", isSms ? 160 : 2000),
                E("CustomerFirstName", c.CustomerFirstName ?? string.Empty),
                E("CustomerLastName", c.CustomerLastName ?? string.Empty),
                E("SupportsAgentTransfer", true),
                E("SupportsDepartmentTransfer", true),
                E("SupportsInterMerchantTransfer", false),
                E("IsAssigned", c.Answered));
            return SendIqToAgentAsync(c.Agent, c.Jid(State.Domain), query);
        }

        public Task<bool> SendCustomerMessageAsync(Conversation c, string text) =>
            SendMessageToAgentAsync(c.Agent, c.Jid(State.Domain), text, "active");

        public Task<bool> SendCustomerChatStateAsync(Conversation c, string chatState) =>
            SendMessageToAgentAsync(c.Agent, c.Jid(State.Domain), null, chatState);

        /// <summary>Tells the agent the customer ended: CustomerTerminate for chat, End*Conversation for SMS/async.</summary>
        public Task<bool> SendCustomerEndedAsync(Conversation c, string text)
        {
            XElement query;
            if (c.Kind == ConversationKind.Chat)
            {
                query = Query(Cao + "CustomerTerminate", E("SpeakerName", c.CustomerName), E("DisplayConsumerProfile", true), E("Text", text));
            }
            else
            {
                query = EndStatelessQuery(c, text);
            }
            return SendIqToAgentAsync(c.Agent, c.Jid(State.Domain), query);
        }

        /// <summary>EndTextConversation for SMS, EndAsyncMessageConversation for async.</summary>
        private XElement EndStatelessQuery(Conversation c, string text)
        {
            var ns = c.Kind == ConversationKind.Sms ? Cao + "EndTextConversation" : Cao + "EndAsyncMessageConversation";
            return Query(ns, E("VisitID", c.VisitId), E("SpeakerName", c.CustomerName), E("AgentName", c.Agent?.Name ?? string.Empty), E("Text", text));
        }

        public Task<bool> SendSystemMessageAsync(Conversation c, string text) =>
            SendIqToAgentAsync(c.Agent, c.Jid(State.Domain), Query(Cao + "SystemMessage", E("SpeakerName", "System"), E("Text", text)));

        #endregion
    }
}
