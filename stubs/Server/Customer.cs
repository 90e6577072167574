// Stands in for the vendor's customer side (web chat widget, SMS gateway, messaging channel):
// HTTP calls that start a chat, SMS or async conversation for an agent, carry the customer's
// lines and typing state to the agent, end the conversation, and let the customer read what the
// agent wrote. Chat goes over XMPP (ConversationStart, messages, CustomerTerminate); SMS and
// async are stored for the REST API and announced with an Alert IQ.
using System.Text.Json.Nodes;
using DrateVia.Stubs.Server.Xmpp;

namespace DrateVia.Stubs.Server
{
    /// <summary>
    /// Registers the /customer routes, which work on conversations kept in the shared ServerState
    /// and reach agents through the XmppServer. Starting a conversation checks the type, merchant
    /// and agent, then the text, phone and blacklist, and stops at the first failure. With no agent
    /// named, it takes the first available agent of the merchant; for SMS and async only, it falls
    /// back to the first agent of the merchant. It then fills in the new conversation, stores the
    /// customer's first line and offers the conversation over XMPP. Later calls find the
    /// conversation by visit id, and a customer line goes into the transcript before delivery,
    /// which then sets its Delivered flag. The messages GET returns only lines whose id is above
    /// "after", and every refusal comes from Problem as a JSON object with an "error" field.
    /// </summary>
    public static class Customer
    {
        public static void MapCustomerSide(this WebApplication app, ServerState state, XmppServer xmpp)
        {
            var customer = app.MapGroup("/customer");

            customer.MapPost("/conversations", async (HttpRequest request) =>
            {
                var body = await Json.ReadObject(request);
                var kind = (Json.Str(body, "type") ?? "chat").ToLowerInvariant() switch
                {
                    "chat" => ConversationKind.Chat,
                    "sms" => ConversationKind.Sms,
                    "async" => ConversationKind.Async,
                    _ => ConversationKind.Unknown
                };
                if (kind == ConversationKind.Unknown) return Problem(400, "type must be chat, sms or async.");

                var text = Json.Str(body, "text");
                var phone = Json.Str(body, "phone");
                var merchantId = Json.Int(body, "merchantId");
                var merchant = merchantId == null ? null : state.FindMerchant(merchantId.Value);
                if (merchantId != null && merchant == null) return Problem(404, $"No merchant {merchantId}.");

                var agentName = Json.Str(body, "agent");
                AgentData agent;
                if (agentName != null)
                {
                    agent = state.FindAgent(agentName);
                    if (agent == null) return Problem(404, $"No agent '{agentName}'.");
                }
                else
                {
                    // Nobody named: the first agent of the merchant that is online (for chat) or any agent of it.
                    var candidates = state.Directory.Agents.Where(a => merchant == null || a.Merchants.Contains(merchant.Id)).ToList();
                    agent = candidates.FirstOrDefault(xmpp.IsAvailable) ?? (kind == ConversationKind.Chat ? null : candidates.FirstOrDefault());
                    if (agent == null) return Problem(409, "No agent is available.");
                }
                merchant ??= state.FindMerchant(agent.Merchants.FirstOrDefault());

                if (kind == ConversationKind.Chat && !xmpp.IsAvailable(agent))
                {
                    return Problem(409, $"{agent.Name} is not available for chat (presence: {xmpp.Presence(agent).Availability}).");
                }
                if (kind != ConversationKind.Chat && string.IsNullOrWhiteSpace(text))
                {
                    return Problem(400, "An SMS or async conversation starts with the customer's text.");
                }
                if (kind == ConversationKind.Sms && string.IsNullOrWhiteSpace(phone))
                {
                    return Problem(400, "An SMS conversation needs the customer's phone.");
                }
                if (!string.IsNullOrEmpty(phone) && state.BlacklistedPhones.Contains(ConnectApi.Digits(phone)))
                {
                    return Problem(403, "This customer is blacklisted.");
                }

                var conversation = state.NewConversation(kind);
                var name = Json.Str(body, "name");
                var parts = (name ?? $"Customer {conversation.CustomerId}").Trim().Split(' ', 2);
                conversation.CustomerFirstName = parts[0];
                conversation.CustomerLastName = parts.Length > 1 ? parts[1] : null;
                conversation.CustomerPhone = phone;
                conversation.CustomerEmail = Json.Str(body, "email");
                conversation.CustomerCity = Json.Str(body, "city");
                conversation.CustomerState = Json.Str(body, "state");
                conversation.CustomerCountry = Json.Str(body, "country");
                conversation.Context = Json.Str(body, "context");
                conversation.Origination = Json.Str(body, "origination") ?? (kind == ConversationKind.Chat ? "Web" : kind == ConversationKind.Sms ? "SMS" : "Messaging");
                conversation.Merchant = merchant;
                conversation.Agent = agent;
                if (!string.IsNullOrWhiteSpace(text)) state.AddLine(conversation, "Customer", conversation.CustomerName, text);

                var offered = await xmpp.OfferAsync(conversation);
                state.Log($"customer started {kind} conversation {conversation.VisitId} for {agent.UserName} (offered over XMPP: {offered})");
                return Results.Json(Summary(state, xmpp, conversation, offered), statusCode: 201);
            });

            customer.MapGet("/conversations", () =>
            {
                lock (state.Sync) return Results.Json(state.Conversations.Values.Select(c => Summary(state, xmpp, c, null)).ToList());
            });

            customer.MapPost("/conversations/{id:int}/messages", async (int id, HttpRequest request) =>
            {
                var conversation = state.FindConversation(id);
                if (conversation == null) return Problem(404, $"No conversation {id}.");
                if (conversation.Ended) return Problem(409, $"Conversation {id} has ended ({conversation.EndedBy}).");
                if (state.BlacklistedCustomers.Contains(conversation.CustomerId)) return Problem(403, "This customer is blacklisted.");
                var body = await Json.ReadObject(request);
                var text = Json.Str(body, "text");
                var chatState = Json.Str(body, "state");
                if (string.IsNullOrEmpty(text) && string.IsNullOrEmpty(chatState)) return Problem(400, "Send text, or a state (composing, paused, active).");

                if (string.IsNullOrEmpty(text))
                {
                    if (conversation.Kind != ConversationKind.Chat) return Problem(400, "Typing state exists only in chat.");
                    var sent = await xmpp.SendCustomerChatStateAsync(conversation, chatState);
                    return Results.Json(new { visitId = id, state = chatState, delivered = sent });
                }

                var line = state.AddLine(conversation, "Customer", conversation.CustomerName, text);
                conversation.Paused = false;
                var delivered = conversation.Kind == ConversationKind.Chat
                    ? await xmpp.SendCustomerMessageAsync(conversation, text)
                    : await xmpp.SendAlertAsync(conversation);
                line.Delivered = delivered;
                return Results.Json(new { visitId = id, messageId = line.MessageId, timeStamp = line.TimeStamp, delivered });
            });

            customer.MapPost("/conversations/{id:int}/end", async (int id, HttpRequest request) =>
            {
                var conversation = state.FindConversation(id);
                if (conversation == null) return Problem(404, $"No conversation {id}.");
                if (conversation.Ended) return Problem(409, $"Conversation {id} has already ended ({conversation.EndedBy}).");
                var body = await Json.ReadObject(request);
                var text = Json.Str(body, "text") ?? $"{conversation.CustomerName} has left the conversation.";
                conversation.Ended = true;
                conversation.EndedBy = "customer";
                state.AddLine(conversation, "System", "System", text);
                var delivered = await xmpp.SendCustomerEndedAsync(conversation, text);
                return Results.Json(new { visitId = id, ended = true, delivered });
            });

            customer.MapPost("/conversations/{id:int}/system", async (int id, HttpRequest request) =>
            {
                var conversation = state.FindConversation(id);
                if (conversation == null) return Problem(404, $"No conversation {id}.");
                if (conversation.Kind != ConversationKind.Chat) return Problem(400, "System messages go to chat conversations.");
                var text = Json.Str(await Json.ReadObject(request), "text");
                if (string.IsNullOrEmpty(text)) return Problem(400, "text is required.");
                var line = state.AddLine(conversation, "System", "System", text);
                var delivered = await xmpp.SendSystemMessageAsync(conversation, text);
                return Results.Json(new { visitId = id, messageId = line.MessageId, delivered });
            });

            customer.MapGet("/conversations/{id:int}/messages", (int id, int? after) =>
            {
                var conversation = state.FindConversation(id);
                if (conversation == null) return Problem(404, $"No conversation {id}.");
                lock (state.Sync)
                {
                    return Results.Json(new
                    {
                        visitId = id,
                        type = conversation.Kind.ToString().ToLowerInvariant(),
                        agent = conversation.Agent?.UserName,
                        answered = conversation.Answered,
                        ended = conversation.Ended,
                        endedBy = conversation.EndedBy,
                        agentTyping = conversation.ChatStateTyping,
                        messages = conversation.Transcript.Where(l => after == null || l.MessageId > after).Select(l => new
                        {
                            messageId = l.MessageId,
                            timeStamp = l.TimeStamp,
                            speakerRole = l.SpeakerRole,
                            speakerName = l.SpeakerName,
                            text = l.Text
                        }).ToList()
                    });
                }
            });

            // Any IQ the vendor's server could send on a conversation: {"namespace": "jabber:iq:cao:X", "children": {"Name": "value", ...}}.
            customer.MapPost("/conversations/{id:int}/iq", async (int id, HttpRequest request) =>
            {
                var conversation = state.FindConversation(id);
                if (conversation == null) return Problem(404, $"No conversation {id}.");
                var body = await Json.ReadObject(request);
                var ns = Json.Str(body, "namespace");
                if (string.IsNullOrWhiteSpace(ns)) return Problem(400, "namespace is required.");
                var children = (Json.Get(body, "children") as JsonObject ?? new JsonObject())
                    .Select(p => new System.Xml.Linq.XElement(p.Key, p.Value is JsonValue v && v.TryGetValue<string>(out var text) ? text : p.Value?.ToJsonString()))
                    .ToArray();
                var delivered = await xmpp.SendIqToAgentAsync(conversation.Agent, conversation.Jid(state.Domain), XmppServer.Query(ns, children));
                return Results.Json(new { visitId = id, @namespace = ns, delivered });
            });

            // Drops an agent's XMPP connections, as a server restart or network loss would.
            customer.MapPost("/agents/{userName}/disconnect", async (string userName) =>
            {
                var agent = state.FindAgent(userName);
                if (agent == null) return Problem(404, $"No agent '{userName}'.");
                var dropped = await xmpp.DisconnectAsync(agent);
                return Results.Json(new { agent = agent.UserName, dropped });
            });

            customer.MapGet("/agents", () => Results.Json(state.Directory.Agents.Select(a =>
            {
                var p = xmpp.Presence(a);
                return new
                {
                    id = a.Id,
                    userName = a.UserName,
                    name = a.Name,
                    jid = state.AgentJid(a),
                    presence = p.Availability,
                    show = p.Show,
                    resources = p.Resources,
                    reflectedPresence = p.ReflectedPresence
                };
            }).ToList()));
        }

        private static object Summary(ServerState state, XmppServer xmpp, Conversation c, bool? offered) => new
        {
            visitId = c.VisitId,
            type = c.Kind.ToString().ToLowerInvariant(),
            agent = c.Agent?.UserName,
            merchantId = c.Merchant?.Id,
            customerName = c.CustomerName,
            customerPhone = c.CustomerPhone,
            jid = c.Jid(state.Domain),
            answered = c.Answered,
            paused = c.Paused,
            ended = c.Ended,
            endedBy = c.EndedBy,
            offered,
            messages = c.Transcript.Count
        };

        public static IResult Problem(int status, string message) => Results.Json(new JsonObject { ["error"] = message }, statusCode: status);
    }
}
