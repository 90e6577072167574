// Stands in for the LiveEngage services the app's in-app support chat and LegacyLE agent call:
// the domain lookup (which host serves a service for an account), the Server Chat API (pre-chat
// survey, chat request, the events poll with its "next" link, visitor lines, visitor typing, end
// of chat) and the agent service's agent information. It also stands in for the support desk on
// the other end: support agents who go on and off, read the visitor's lines, type, write lines
// and end chats (/support/...). Chats live in memory for the life of the process.
using System.Text.Json.Nodes;

namespace DrateVia.Stubs.Server
{
    /// <summary>
    /// One LiveEngageState is made per MapLiveEngage call and holds the agents, chats and outage
    /// time that the chat API routes and the /support routes both read and change, mostly under its
    /// Sync lock. Chat API calls pass a filter first, which answers 404 for an account outside
    /// Accounts and 503 until OutageUntil has passed. A chat request goes to the online agent with
    /// the fewest chats that have not ended, names the visitor from the first survey answer, and
    /// adds a state event and a greeting line. Events are numbered 1, 2, 3 in order, and a poll
    /// returns those at or after "from", with a "next" link that starts one past the last returned.
    /// For example, with events 1 to 3 and from=2, the poll returns events 2 and 3 and next is
    /// from=4, while an empty result keeps from=2. Errors carry a hyphenated reason code, and the
    /// message is the same code with its hyphens turned into spaces.
    /// </summary>
    public class SupportAgent
    {
        public string Login { get; set; }
        public string DisplayName { get; set; }
        public bool Online { get; set; }
    }

    public class SupportChatEvent
    {
        public int Id { get; set; }
        // line or state
        public string Type { get; set; }
        // agent, visitor or system
        public string Source { get; set; }
        public string By { get; set; }
        public string Text { get; set; }
        public string State { get; set; }
        public DateTimeOffset Time { get; set; } = DateTimeOffset.Now;
    }

    public class SupportChat
    {
        public string Id { get; set; }
        public string AccountId { get; set; }
        public string VisitorId { get; set; }
        public string VisitorName { get; set; }
        public string Skill { get; set; }
        public JsonNode Survey { get; set; }
        public SupportAgent Agent { get; set; }
        // waiting, chatting or ended
        public string State { get; set; }
        public string EndedBy { get; set; }
        public bool AgentTyping { get; set; }
        public bool VisitorTyping { get; set; }
        public DateTimeOffset StartTime { get; set; } = DateTimeOffset.Now;
        public DateTimeOffset LastUpdate { get; set; } = DateTimeOffset.Now;
        public List<SupportChatEvent> Events { get; } = new List<SupportChatEvent>();
    }

    public class LiveEngageState
    {
        private int nextChatNumber = 4711000;
        private int nextVisitorNumber = 880000;

        public object Sync { get; } = new object();
        /// <summary>The accounts the stand-in serves: the support-messaging accounts of Development/QA and Production.</summary>
        public HashSet<string> Accounts { get; } = new HashSet<string> { "5288836", "23057115" };
        public List<SupportAgent> Agents { get; } = new List<SupportAgent>
        {
            new SupportAgent { Login = "sam", DisplayName = "Sam Support" },
            new SupportAgent { Login = "riley", DisplayName = "Riley Help" }
        };
        public Dictionary<string, SupportChat> Chats { get; } = new Dictionary<string, SupportChat>();
        /// <summary>Until this time the chat API answers 503 (a simulated outage).</summary>
        public DateTimeOffset OutageUntil { get; set; } = DateTimeOffset.MinValue;

        public string NewChatId() => "H" + (++nextChatNumber);
        public string NewVisitorId() => "V" + (++nextVisitorNumber);

        public SupportChatEvent AddEvent(SupportChat chat, string type, string source, string by, string text, string state = null)
        {
            var chatEvent = new SupportChatEvent { Id = chat.Events.Count + 1, Type = type, Source = source, By = by, Text = text, State = state };
            chat.Events.Add(chatEvent);
            chat.LastUpdate = chatEvent.Time;
            return chatEvent;
        }

        public SupportAgent FindAgent(string login) => Agents.FirstOrDefault(a => string.Equals(a.Login, login, StringComparison.OrdinalIgnoreCase));
    }

    public static class LiveEngage
    {
        // The labels the app answers (it matches them lower-cased).
        private static readonly string[] SurveyLabels = { "What is your name?", "Email address", "IM ID", "App version", "App build", "Device type", "Device manufacturer", "Device platform", "Device name", "Device model" };

        public static void MapLiveEngage(this WebApplication app, ServerState state)
        {
            var le = new LiveEngageState();
            var account = app.MapGroup("/api/account/{accountId}");

            // Domain lookup: the host that serves the service is this server, as the caller reached it.
            account.MapGet("/service/{serviceName}/baseURI.json", (string accountId, string serviceName, HttpRequest request) =>
            {
                if (!le.Accounts.Contains(accountId)) return Error(404, "unknown-account");
                if (serviceName != "conversationVep" && serviceName != "agentVep") return Error(404, "unknown-service");
                return Results.Json(new { service = serviceName, account = accountId, baseURI = request.Host.Value });
            });

            // Agent service: the account's agent (the first support agent of the desk).
            account.MapGet("/agent/information", (string accountId) =>
            {
                if (!le.Accounts.Contains(accountId)) return Error(404, "unknown-account");
                var agent = le.Agents.First();
                return Results.Json(new { loginName = agent.Login, displayName = agent.DisplayName });
            });

            var chat = account.MapGroup("/chat").AddEndpointFilter(async (context, next) =>
            {
                if (!le.Accounts.Contains((string)context.HttpContext.GetRouteValue("accountId"))) return Error(404, "unknown-account");
                if (DateTimeOffset.Now < le.OutageUntil) return Error(503, "service-unavailable");
                return await next(context);
            });

            chat.MapGet("/preSurvey.json", () => Results.Json(new JsonObject
            {
                ["survey"] = new JsonObject
                {
                    ["id"] = 1001,
                    ["title"] = "Support",
                    ["header"] = "Tell us about you",
                    ["questions"] = new JsonObject
                    {
                        ["question"] = new JsonArray(SurveyLabels.Select((label, i) => (JsonNode)new JsonObject
                        {
                            ["type"] = "text",
                            ["validationType"] = label == "Email address" ? "email" : "none",
                            ["id"] = 2001 + i,
                            ["logicId"] = i + 1,
                            ["order"] = i + 1,
                            ["mandatory"] = false,
                            ["label"] = label,
                            ["lastKnownValue"] = ""
                        }).ToArray())
                    }
                }
            }));

            chat.MapPost("/request.json", async (string accountId, HttpRequest request) =>
            {
                var body = Json.Get(await Json.ReadObject(request), "request") as JsonObject;
                if (body == null) return Error(400, "missing-request");
                lock (le.Sync)
                {
                    // The agent with the fewest open chats among those who are on.
                    var agent = le.Agents.Where(a => a.Online)
                        .OrderBy(a => le.Chats.Values.Count(c => c.Agent == a && c.State != "ended")).FirstOrDefault();
                    if (agent == null)
                    {
                        state.Log("LiveEngage chat request: no support agent is on");
                        return Error(400, "no-available-agents");
                    }
                    var survey = Json.Get(body, "preChatSurveyIncludeStatements");
                    var newChat = new SupportChat
                    {
                        Id = le.NewChatId(),
                        AccountId = accountId,
                        VisitorId = Json.Str(body, "visitorId") ?? le.NewVisitorId(),
                        Skill = Json.Str(body, "skillToRouteTo"),
                        Survey = survey?.DeepClone(),
                        Agent = agent,
                        State = "chatting"
                    };
                    newChat.VisitorName = SurveyAnswer(survey, 0) ?? Json.Str(body, "visitorName") ?? "Visitor";
                    le.Chats[newChat.Id] = newChat;
                    le.AddEvent(newChat, "state", "system", null, null, "chatting");
                    le.AddEvent(newChat, "line", "system", "info", $"You are now chatting with {agent.DisplayName}.");
                    state.Log($"LiveEngage chat {newChat.Id} for {newChat.VisitorName} ({newChat.VisitorId}) goes to {agent.Login}");
                    var location = $"{request.Scheme}://{request.Host}/api/account/{accountId}/chat/{newChat.Id}";
                    return Results.Json(new { chatLocation = new JsonObject { ["link"] = new JsonObject { ["@href"] = location, ["@rel"] = "chat" } } }, statusCode: 201)
                        .WithLocation(request.HttpContext, location);
                }
            });

            // The events poll: everything from "from" on, and the link to poll next.
            chat.MapGet("/{chatId}.json", (string accountId, string chatId, int? from, HttpRequest request) =>
            {
                lock (le.Sync)
                {
                    if (!le.Chats.TryGetValue(chatId, out var c) || c.AccountId != accountId) return Error(404, "chat-not-found");
                    var start = from ?? 1;
                    var events = c.Events.Where(e => e.Id >= start).ToList();
                    var nextFrom = events.Count == 0 ? start : events.Last().Id + 1;
                    var self = $"{request.Scheme}://{request.Host}/api/account/{accountId}/chat/{chatId}";
                    var eventsNode = new JsonObject();
                    // One event comes as an object, more as an array.
                    if (events.Count == 1) eventsNode["event"] = EventJson(events[0]);
                    else if (events.Count > 1) eventsNode["event"] = new JsonArray(events.Select(e => (JsonNode)EventJson(e)).ToArray());
                    return Results.Json(new JsonObject
                    {
                        ["chat"] = new JsonObject
                        {
                            ["link"] = new JsonArray(Link(self, "self"), Link($"{self}?from={nextFrom}", "next"), Link($"{self}/events", "events")),
                            ["events"] = eventsNode,
                            ["info"] = new JsonObject
                            {
                                ["state"] = c.State,
                                ["chatSessionKey"] = c.Id,
                                ["agentName"] = c.Agent?.DisplayName,
                                ["agentId"] = c.Agent?.Login,
                                ["startTime"] = c.StartTime.ToString("o"),
                                ["duration"] = ((int)(DateTimeOffset.Now - c.StartTime).TotalSeconds).ToString(),
                                ["lastUpdate"] = c.LastUpdate.ToString("o"),
                                ["chatTimeout"] = "40",
                                ["visitorId"] = c.VisitorId,
                                ["agentTyping"] = c.AgentTyping ? "typing" : "not-typing",
                                ["visitorTyping"] = c.VisitorTyping ? "typing" : "not-typing",
                                ["visitorName"] = c.VisitorName,
                                ["rtSessionId"] = c.Id,
                                ["agentPictureUrl"] = ""
                            }
                        }
                    });
                }
            });

            // A visitor's line, or the visitor ending the chat.
            chat.MapPost("/{chatId}/events", async (string accountId, string chatId, HttpRequest request) =>
            {
                var chatEvent = Json.Get(await Json.ReadObject(request), "event") as JsonObject;
                lock (le.Sync)
                {
                    if (!le.Chats.TryGetValue(chatId, out var c) || c.AccountId != accountId) return Error(404, "chat-not-found");
                    if (c.State == "ended") return Error(400, "chat-ended");
                    switch (Json.Str(chatEvent, "@type"))
                    {
                        case "line":
                            var text = Json.Str(chatEvent, "text");
                            if (string.IsNullOrEmpty(text)) return Error(400, "missing-text");
                            var line = le.AddEvent(c, "line", "visitor", c.VisitorName, text);
                            c.VisitorTyping = false;
                            state.Log($"LiveEngage chat {c.Id}: visitor {c.VisitorName}: {text}");
                            return Results.Created($"{request.Scheme}://{request.Host}/api/account/{accountId}/chat/{chatId}/events/{line.Id}", null);
                        case "state" when Json.Str(chatEvent, "state") == "ended":
                            End(le, c, "visitor", $"{c.VisitorName} has left the chat.");
                            state.Log($"LiveEngage chat {c.Id} ended by the visitor");
                            return Results.Created($"{request.Scheme}://{request.Host}/api/account/{accountId}/chat/{chatId}/events/{c.Events.Count}", null);
                        default:
                            return Error(400, "unsupported-event");
                    }
                }
            });

            // Visitor typing: a PUT, also taken as POST with X-HTTP-Method-Override: PUT.
            Delegate visitorTyping = async (string accountId, string chatId, HttpRequest request) =>
            {
                if (request.Method == "POST" && !string.Equals(request.Headers["X-HTTP-Method-Override"], "PUT", StringComparison.OrdinalIgnoreCase)) return Error(405, "method-not-allowed");
                var typing = Json.Str(await Json.ReadObject(request), "state");
                lock (le.Sync)
                {
                    if (!le.Chats.TryGetValue(chatId, out var c) || c.AccountId != accountId) return Error(404, "chat-not-found");
                    if (typing != "typing" && typing != "not-typing") return Error(400, "invalid-state");
                    c.VisitorTyping = typing == "typing";
                    return Results.Ok();
                }
            };
            chat.MapMethods("/{chatId}/info/visitorTyping", new[] { "PUT", "POST" }, visitorTyping);

            MapSupportDesk(app, state, le);
        }

        /// <summary>The support agent's side of the chats.</summary>
        private static void MapSupportDesk(WebApplication app, ServerState state, LiveEngageState le)
        {
            var support = app.MapGroup("/support");

            support.MapGet("/agents", () =>
            {
                lock (le.Sync) return Results.Json(le.Agents.Select(a => new { login = a.Login, displayName = a.DisplayName, online = a.Online }).ToList());
            });

            // {"online": true|false}; with no body the agent goes on.
            support.MapPost("/agents/{login}", async (string login, HttpRequest request) =>
            {
                var online = Json.Bool(await Json.ReadObject(request), "online") ?? true;
                lock (le.Sync)
                {
                    var agent = le.FindAgent(login);
                    if (agent == null) return Customer.Problem(404, $"No support agent '{login}'.");
                    agent.Online = online;
                    state.Log($"LiveEngage support agent {login} is {(online ? "on" : "off")}");
                    return Results.Json(new { login = agent.Login, online = agent.Online });
                }
            });

            support.MapGet("/chats", () =>
            {
                lock (le.Sync) return Results.Json(le.Chats.Values.Select(ChatJson).ToList());
            });

            support.MapGet("/chats/{chatId}", (string chatId) =>
            {
                lock (le.Sync) return le.Chats.TryGetValue(chatId, out var c) ? Results.Json(ChatJson(c)) : Customer.Problem(404, $"No chat {chatId}.");
            });

            // {"chatId"?, "agent"?, "text"}: the support agent writes a line. Without a chat id,
            // the newest open chat of the agent (or of anyone when no agent is named).
            support.MapPost("/messages", async (HttpRequest request) =>
            {
                var body = await Json.ReadObject(request);
                var text = Json.Str(body, "text");
                if (string.IsNullOrEmpty(text)) return Customer.Problem(400, "text is required.");
                lock (le.Sync)
                {
                    var c = FindOpenChat(le, body);
                    if (c == null) return Customer.Problem(404, "No open chat.");
                    var line = le.AddEvent(c, "line", "agent", c.Agent.DisplayName, text);
                    c.AgentTyping = false;
                    state.Log($"LiveEngage chat {c.Id}: support {c.Agent.Login}: {text}");
                    return Results.Json(new { chatId = c.Id, eventId = line.Id });
                }
            });

            // {"chatId"?, "agent"?, "typing": true|false}
            support.MapPost("/typing", async (HttpRequest request) =>
            {
                var body = await Json.ReadObject(request);
                lock (le.Sync)
                {
                    var c = FindOpenChat(le, body);
                    if (c == null) return Customer.Problem(404, "No open chat.");
                    c.AgentTyping = Json.Bool(body, "typing") ?? true;
                    return Results.Json(new { chatId = c.Id, agentTyping = c.AgentTyping });
                }
            });

            support.MapPost("/chats/{chatId}/end", (string chatId) =>
            {
                lock (le.Sync)
                {
                    if (!le.Chats.TryGetValue(chatId, out var c)) return Customer.Problem(404, $"No chat {chatId}.");
                    if (c.State == "ended") return Customer.Problem(409, $"Chat {chatId} has already ended.");
                    End(le, c, "agent", $"{c.Agent.DisplayName} has ended the chat.");
                    state.Log($"LiveEngage chat {c.Id} ended by {c.Agent.Login}");
                    return Results.Json(ChatJson(c));
                }
            });

            // {"seconds": N}: the chat API answers 503 for N seconds, as when the service is down.
            support.MapPost("/outage", async (HttpRequest request) =>
            {
                var seconds = Json.Int(await Json.ReadObject(request), "seconds") ?? 5;
                le.OutageUntil = DateTimeOffset.Now.AddSeconds(seconds);
                state.Log($"LiveEngage chat API down for {seconds} s");
                return Results.Json(new { until = le.OutageUntil });
            });
        }

        private static SupportChat FindOpenChat(LiveEngageState le, JsonObject body)
        {
            var chatId = Json.Str(body, "chatId");
            var agent = Json.Str(body, "agent");
            return le.Chats.Values.Where(c => c.State != "ended")
                .Where(c => chatId == null || c.Id == chatId)
                .Where(c => agent == null || string.Equals(c.Agent.Login, agent, StringComparison.OrdinalIgnoreCase))
                .LastOrDefault();
        }

        private static void End(LiveEngageState le, SupportChat c, string by, string text)
        {
            le.AddEvent(c, "line", "system", "info", text);
            le.AddEvent(c, "state", "system", null, null, "ended");
            c.State = "ended";
            c.EndedBy = by;
            c.AgentTyping = false;
            c.VisitorTyping = false;
        }

        /// <summary>The answer to the survey question at this place in SurveyLabels, if the visitor gave one.</summary>
        private static string SurveyAnswer(JsonNode survey, int labelIndex)
        {
            var questions = survey == null ? null : Json.Get(survey as JsonObject, "question") as JsonArray;
            var answer = questions?.OfType<JsonObject>().FirstOrDefault(q => Json.Int(q, "id") == 2001 + labelIndex);
            var text = Json.Str(answer, "answer");
            return string.IsNullOrWhiteSpace(text) ? null : text;
        }

        private static object ChatJson(SupportChat c) => new
        {
            chatId = c.Id,
            account = c.AccountId,
            visitorId = c.VisitorId,
            visitorName = c.VisitorName,
            skill = c.Skill,
            agent = c.Agent?.Login,
            state = c.State,
            endedBy = c.EndedBy,
            agentTyping = c.AgentTyping,
            visitorTyping = c.VisitorTyping,
            survey = c.Survey,
            events = c.Events.Select(e => new { id = e.Id, type = e.Type, source = e.Source, by = e.By, text = e.Text, state = e.State, time = e.Time }).ToList()
        };

        private static JsonObject EventJson(SupportChatEvent e)
        {
            var node = new JsonObject
            {
                ["@id"] = e.Id,
                ["@type"] = e.Type,
                ["time"] = e.Time.ToString("o"),
                ["source"] = e.Source
            };
            if (e.Type == "line")
            {
                node["textType"] = "plain";
                node["text"] = e.Text;
                node["by"] = e.By;
            }
            if (e.State != null) node["state"] = e.State;
            return node;
        }

        private static JsonObject Link(string href, string rel) => new JsonObject { ["@href"] = href, ["@rel"] = rel };

        private static IResult Error(int status, string reason) =>
            Results.Json(new JsonObject { ["error"] = new JsonObject { ["message"] = reason.Replace('-', ' '), ["reason"] = reason, ["time"] = DateTimeOffset.Now.ToUnixTimeMilliseconds() } }, statusCode: status);

        private static IResult WithLocation(this IResult result, HttpContext context, string location)
        {
            context.Response.Headers.Location = location;
            return result;
        }
    }
}
