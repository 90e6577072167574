// Stands in for the vendor's Connect REST API ({ConnectWebApi} = /api/): agent information,
// password reset, the chat/stateless/all conversation lists, transcripts, accept, send, pause,
// blacklist, consumer profile, shortcuts and starting a text conversation. Every call but the
// password reset needs an access token from OpenId.cs ("token" or "Bearer token").
using System.Globalization;
using System.Text.Json.Nodes;
using DrateVia.Stubs.Server.Xmpp;

namespace DrateVia.Stubs.Server
{
    public static class ConnectApi
    {
        public static void MapConnectApi(this WebApplication app, ServerState state, XmppServer xmpp)
        {
            var api = app.MapGroup("/api");

            // The vendor's CDN: merchant logos (/mobile/logos/{Logo}) and agent pictures (the
            // imageUrl of agents.json), as a small PNG for each name the data file holds.
            app.MapGet("/mobile/logos/{name}", (string name) =>
                state.Directory.Merchants.Any(m => m.Logo == name) ? Results.Bytes(Png(name), "image/png") : Results.NotFound());
            app.MapGet("/images/{name}", (string name) =>
                state.Directory.Agents.Any(a => a.ImageUrl != null && a.ImageUrl.EndsWith("/" + name)) ? Results.Bytes(Png(name), "image/png") : Results.NotFound());

            api.MapPost("/agent/passwordresetrequest", async (HttpRequest request) =>
            {
                var body = await Json.ReadObject(request);
                var email = Json.Str(body, "Email");
                if (string.IsNullOrWhiteSpace(email) || !email.Contains('@'))
                {
                    return Results.Json(new { Message = "A valid email address is required." }, statusCode: 400);
                }
                var agent = state.Directory.Agents.FirstOrDefault(a => string.Equals(a.Email, email.Trim(), StringComparison.OrdinalIgnoreCase));
                var record = new JsonObject { ["Email"] = email, ["LanguageCode"] = Json.Str(body, "LanguageCode"), ["Agent"] = agent?.UserName, ["At"] = DateTime.UtcNow };
                lock (state.Sync) state.PasswordResets.Add(record);
                state.Log($"password reset requested for {email} ({(agent == null ? "unknown" : agent.UserName)})");
                return agent == null
                    ? Results.Json(new { Message = "No agent has this email address." }, statusCode: 404)
                    : Results.Ok();
            });

            // Everything below needs a valid access token.
            var secured = api.MapGroup("").AddEndpointFilter(async (context, next) =>
            {
                var agent = OpenId.Authenticate(state, context.HttpContext.Request);
                if (agent == null) return Results.Json(new { Message = "Authorization has been denied for this request." }, statusCode: 401);
                context.HttpContext.Items["agent"] = agent;
                return await next(context);
            });

            secured.MapGet("/agent/information", (HttpContext context) =>
            {
                var agent = Me(context);
                return Results.Json(new
                {
                    firstName = agent.FirstName,
                    lastName = agent.LastName,
                    email = agent.Email,
                    phoneNumber = agent.PhoneNumber,
                    imageUrl = agent.ImageUrl,
                    textToChatMerchants = agent.Merchants.Select(state.FindMerchant).Where(m => m != null).Select(m => new
                    {
                        id = m.Id,
                        name = m.Name,
                        city = m.City,
                        state = m.State,
                        providerCountryCode = m.ProviderCountryCode
                    })
                });
            });

            secured.MapGet("/Conversation/Chat", (HttpContext context) =>
            {
                var agent = Me(context);
                lock (state.Sync)
                {
                    return Results.Json(state.Conversations.Values
                        .Where(c => c.Kind == ConversationKind.Chat && !c.Ended && c.Agent == agent)
                        .Select(c => ChatModel(state, c)).ToList());
                }
            });

            secured.MapGet("/Conversation/Stateless", (HttpContext context, int? daysToRetrieve, bool? includeUnassigned) =>
            {
                var agent = Me(context);
                var since = DateTime.UtcNow.AddDays(-(daysToRetrieve ?? 3));
                lock (state.Sync)
                {
                    return Results.Json(state.Conversations.Values
                        // A paused conversation is closed on the app until the customer writes again.
                        .Where(c => c.Kind != ConversationKind.Chat && !c.Ended && !c.Paused && c.Agent == agent)
                        .Where(c => c.Answered || includeUnassigned == true)
                        .Where(c => LastTime(c) >= since)
                        .Select(c => StatelessModel(c)).ToList());
                }
            });

            secured.MapGet("/Conversation/All", (HttpContext context) =>
            {
                var agent = Me(context);
                var start = ParseDate(context.Request.Query["startDate"]) ?? DateTime.MinValue;
                var end = ParseDate(context.Request.Query["endDate"]) ?? DateTime.MaxValue;
                lock (state.Sync)
                {
                    return Results.Json(state.Conversations.Values
                        .Where(c => c.Agent == agent || c.Transcript.Any(l => l.SpeakerRole == "Agent" && l.SpeakerName == agent.Name))
                        .Where(c => c.StartTime >= start && c.StartTime <= end)
                        .Select(c => AllModel(c)).ToList());
                }
            });

            secured.MapGet("/Conversation/Chat/{id:int}", (int id) =>
            {
                var conversation = state.FindConversation(id);
                if (conversation == null) return NotFound(id);
                lock (state.Sync) return Results.Json(conversation.Transcript.Select(TranscriptModel).ToList());
            });

            secured.MapGet("/Conversation/Stateless/{id:int}", (int id, int? conversationType, HttpContext context) =>
            {
                var conversation = state.FindConversation(id);
                if (conversation == null || conversation.Kind == ConversationKind.Chat) return NotFound(id);
                if (conversationType != null && conversationType != (int)conversation.Kind)
                {
                    return Results.Json(new { Message = $"Conversation {id} is not of type {conversationType}." }, statusCode: 400);
                }
                lock (state.Sync)
                {
                    return Results.Json(new
                    {
                        ConsumerName = conversation.CustomerName,
                        ConsumerPhoneNumber = conversation.CustomerPhone,
                        conversation.Context,
                        SupportsAgentTransfer = true,
                        SupportsDepartmentTransfer = true,
                        SupportsInterMerchantTransfer = false,
                        Status = StatelessStatus(conversation),
                        IsAssigned = conversation.Answered && conversation.Agent == Me(context),
                        ShortcutPackage = conversation.Merchant?.Industry,
                        Transcript = conversation.Transcript.Select(TranscriptModel).ToList()
                    });
                }
            });

            secured.MapPost("/Conversation/Accept/Text", async (HttpContext context) => { return await Accept(state, context, ConversationKind.Sms); });
            secured.MapPost("/Conversation/Accept/Async", async (HttpContext context) => { return await Accept(state, context, ConversationKind.Async); });
            secured.MapPost("/Conversation/SendMessage/TextMessage", async (HttpContext context) => { return await Send(state, context, ConversationKind.Sms); });
            secured.MapPost("/Conversation/SendMessage/AsyncMessage", async (HttpContext context) => { return await Send(state, context, ConversationKind.Async); });

            secured.MapPost("/Conversation/SendMessage/StartText", async (HttpContext context) =>
            {
                var agent = Me(context);
                var body = await Json.ReadObject(context.Request);
                var merchantId = Json.Int(body, "MerchantId");
                var phone = Json.Str(body, "MobileNumber");
                var message = Json.Str(body, "Text");
                var first = Json.Str(body, "CustomerFirstName");
                var last = Json.Str(body, "CustomerLastName");

                var merchant = merchantId == null ? null : state.FindMerchant(merchantId.Value);
                if (merchant == null || !agent.Merchants.Contains(merchant.Id))
                {
                    return Results.Json(new { Success = false, Message = "The merchant is not one of this agent's text-to-chat merchants." }, statusCode: 400);
                }
                if (string.IsNullOrWhiteSpace(phone) || phone.Count(char.IsDigit) < 7)
                {
                    return Results.Json(new { Success = false, Message = "A customer phone number is required." }, statusCode: 400);
                }
                if (string.IsNullOrWhiteSpace(message))
                {
                    return Results.Json(new { Success = false, Message = "A message is required." }, statusCode: 400);
                }
                if (state.BlacklistedPhones.Contains(Digits(phone)))
                {
                    return Results.Json(new { Success = false, Message = "This customer is blacklisted." }, statusCode: 403);
                }

                var conversation = state.NewConversation(ConversationKind.Sms);
                conversation.Merchant = merchant;
                conversation.CustomerFirstName = first;
                conversation.CustomerLastName = last;
                conversation.CustomerPhone = phone;
                conversation.Origination = "Agent";
                conversation.Agent = agent;
                conversation.Answered = true;
                var line = state.AddLine(conversation, "Agent", agent.Name, message);
                return Results.Json(new { Success = true, VisitId = conversation.VisitId, MessageId = line.MessageId, MessageTimestamp = line.TimeStamp });
            });

            secured.MapGet("/Conversation/ConsumerProfile/{id:int}", (int id) =>
            {
                var conversation = state.FindConversation(id);
                if (conversation == null) return NotFound(id);
                lock (state.Sync) return Results.Text((conversation.ConsumerProfile ?? DefaultProfile(conversation)).ToJsonString(new System.Text.Json.JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }), "application/json");
            });

            secured.MapPost("/Conversation/ConsumerProfile/{id:int}", async (int id, HttpRequest request) =>
            {
                var conversation = state.FindConversation(id);
                if (conversation == null) return NotFound(id);
                var body = await Json.ReadObject(request);
                if (body == null) return Results.Json(new { Message = "A consumer profile is required." }, statusCode: 400);
                lock (state.Sync)
                {
                    // The app posts back only what its page edits: what the page is offered stays as stored.
                    var stored = (conversation.ConsumerProfile ?? DefaultProfile(conversation)) as JsonObject;
                    foreach (var name in new[] { "ShouldShowPostalCode", "DispositionOptions" }) body[name] = Json.Get(stored, name)?.DeepClone();
                    conversation.ConsumerProfile = body;
                    conversation.CustomerFirstName = Json.Str(body, "FirstName") ?? conversation.CustomerFirstName;
                    conversation.CustomerLastName = Json.Str(body, "LastName") ?? conversation.CustomerLastName;
                    conversation.CustomerPhone = Json.Str(body, "Phone") ?? conversation.CustomerPhone;
                    conversation.CustomerEmail = Json.Str(body, "Email") ?? conversation.CustomerEmail;
                }
                return Results.Ok();
            });

            secured.MapPost("/Conversation/Blacklist/{id:int}", (int id, HttpContext context) =>
            {
                var conversation = state.FindConversation(id);
                if (conversation == null) return NotFound(id);
                lock (state.Sync)
                {
                    state.BlacklistedCustomers.Add(conversation.CustomerId);
                    if (!string.IsNullOrEmpty(conversation.CustomerPhone)) state.BlacklistedPhones.Add(Digits(conversation.CustomerPhone));
                }
                state.AddLine(conversation, "System", "System", $"The customer was blacklisted by {Me(context).Name}.");
                return Results.Ok();
            });

            secured.MapPost("/Conversation/Pause/{id:int}", (int id, int? conversationType, HttpContext context) =>
            {
                var conversation = state.FindConversation(id);
                if (conversation == null) return NotFound(id);
                if (conversationType != null && conversationType != (int)conversation.Kind)
                {
                    return Results.Json(new { Message = $"Conversation {id} is not of type {conversationType}." }, statusCode: 400);
                }
                if (conversation.Ended) return Results.Json(new { Message = $"Conversation {id} has ended." }, statusCode: 409);
                conversation.Paused = true;
                state.AddLine(conversation, "System", "System", $"{Me(context).Name} paused the conversation.");
                return Results.Ok();
            });

            secured.MapGet("/Conversation/Shortcuts/Agent", (HttpContext context, DateTime? lastUpdated) =>
            {
                var agent = Me(context);
                return Results.Json(agent.Shortcuts
                    .Where(s => lastUpdated == null || (s.Updated ?? DateTime.MinValue) > lastUpdated)
                    .Select(ShortcutModel).ToList());
            });

            secured.MapGet("/Conversation/Shortcuts/Merchant/{merchantId:int}", (int merchantId) =>
            {
                var merchant = state.FindMerchant(merchantId);
                if (merchant == null) return Results.Json(new { Message = $"Merchant {merchantId} not found." }, statusCode: 404);
                return Results.Json(ShortcutModel(merchant.Shortcuts ?? new ShortcutData { Category = merchant.Name }));
            });

            secured.MapGet("/Conversation/Shortcuts/Industry/{industry}", (string industry) =>
            {
                var match = state.Directory.IndustryShortcuts.FirstOrDefault(p => string.Equals(p.Key, industry, StringComparison.OrdinalIgnoreCase));
                if (match.Value == null) return Results.Json(new { Message = $"No shortcuts for industry '{industry}'." }, statusCode: 404);
                return Results.Json(match.Value.Select(ShortcutModel).ToList());
            });
        }

        /// <summary>A 1x1 PNG standing in for every logo and picture the data file names.</summary>
        private static byte[] Png(string name) =>
            Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");

        private static AgentData Me(HttpContext context) => (AgentData)context.Items["agent"];

        private static IResult NotFound(int id) => Results.Json(new { Message = $"Conversation {id} not found." }, statusCode: 404);

        private static async Task<IResult> Accept(ServerState state, HttpContext context, ConversationKind kind)
        {
            var agent = Me(context);
            var body = await Json.ReadObject(context.Request);
            var id = Json.Int(body, "VisitId") ?? 0;
            var conversation = state.FindConversation(id);
            if (conversation == null || conversation.Kind != kind) return NotFound(id);
            lock (state.Sync)
            {
                if (conversation.Ended) return Results.Json(new { Message = $"Conversation {id} has ended." }, statusCode: 409);
                if (conversation.Answered && conversation.Agent != null && conversation.Agent != agent)
                {
                    return Results.Json(new { Message = $"Conversation {id} is assigned to another agent." }, statusCode: 409);
                }
                conversation.Agent = agent;
                conversation.Answered = true;
                conversation.Paused = false;
            }
            state.Log($"{agent.UserName} accepted {kind} conversation {id}");
            return Results.Ok();
        }

        private static async Task<IResult> Send(ServerState state, HttpContext context, ConversationKind kind)
        {
            var agent = Me(context);
            var body = await Json.ReadObject(context.Request);
            var id = Json.Int(body, "VisitId") ?? 0;
            var text = Json.Str(body, "Message");
            var conversation = state.FindConversation(id);
            if (conversation == null || conversation.Kind != kind) return NotFound(id);
            if (string.IsNullOrEmpty(text)) return Results.Json(new { Message = "The message is empty." }, statusCode: 400);
            if (conversation.Ended) return Results.Json(new { Message = $"Conversation {id} has ended." }, statusCode: 409);
            if (state.BlacklistedCustomers.Contains(conversation.CustomerId)) return Results.Json(new { Message = "This customer is blacklisted." }, statusCode: 403);
            lock (state.Sync)
            {
                conversation.Agent = agent;
                conversation.Answered = true;
                conversation.Paused = false;
            }
            var line = state.AddLine(conversation, "Agent", agent.Name, text);
            line.Delivered = true;
            state.Log($"{agent.UserName} -> {kind} {id}: {text}");
            return Results.Json(new { MessageId = line.MessageId, MessageTimestamp = line.TimeStamp });
        }

        public static DateTime LastTime(Conversation c) => c.LastLine?.TimeStamp ?? c.StartTime;

        /// <summary>TextConversationStatus / AsynchronousConversationStatus numbers: 0 active, else closed or dormant.</summary>
        public static int StatelessStatus(Conversation c) => c.Ended ? 1 : c.Paused ? 3 : c.Answered ? 0 : 4;

        private static object ChatModel(ServerState state, Conversation c) => new
        {
            VisitId = c.VisitId,
            Type = (int)c.Kind,
            ProviderName = c.Merchant?.ProviderName,
            ProviderId = c.Merchant?.ProviderId ?? 0,
            Logo = c.Merchant?.Logo,
            MerchantName = c.Merchant?.Name,
            MerchantId = c.Merchant?.Id ?? 0,
            LastMessageText = c.LastLine?.Text,
            LastMessageSpeakerRole = c.LastLine?.SpeakerRole,
            LastMessageOwner = c.LastLine?.SpeakerName,
            StartTime = c.StartTime,
            LastMessageTime = c.LastLine?.TimeStamp,
            Origination = c.Origination,
            Context = c.Context,
            ConsumerId = c.CustomerId,
            ConsumerName = c.CustomerName,
            ConsumerCity = c.CustomerCity,
            ConsumerState = c.CustomerState,
            ConsumerCountry = c.CustomerCountry,
            FullyQualifiedConsumerId = c.Jid(state.Domain),
            IsConversationAnswered = c.Answered,
            SuppressVideo = true,
            ShortcutPackage = c.Merchant?.Industry,
            SupportsInterMerchantTransfer = false
        };

        private static object StatelessModel(Conversation c) => new
        {
            Type = (int)c.Kind,
            VisitId = c.VisitId,
            Logo = c.Merchant?.Logo,
            ProviderName = c.Merchant?.ProviderName,
            ProviderId = c.Merchant?.ProviderId ?? 0,
            MerchantName = c.Merchant?.Name,
            MerchantId = c.Merchant?.Id ?? 0,
            ConsumerName = c.CustomerName,
            AgentId = c.Agent?.Id ?? 0,
            CustomerTelephone = c.CustomerPhone,
            LastMessageText = c.LastLine?.Text,
            LastMessageSpeakerRole = c.LastLine?.SpeakerRole,
            LastMessageOwner = c.LastLine?.SpeakerName,
            StartTime = c.StartTime,
            LastMessageTime = LastTime(c),
            Origination = c.Origination,
            Channel = c.Kind == ConversationKind.Sms ? "SMS" : "Messaging",
            Designation = 0,
            ShortcutPackage = c.Merchant?.Industry,
            IsConversationAnswered = c.Answered
        };

        private static object AllModel(Conversation c) => new
        {
            visitId = c.VisitId,
            type = (int)c.Kind,
            providerName = c.Merchant?.ProviderName,
            providerLogoURL = c.Merchant?.Logo,
            merchantName = c.Merchant?.Name,
            agentName = c.Agent?.Name,
            agentId = c.Agent?.Id ?? 0,
            lastMessageText = c.LastLine?.Text,
            lastMessageSpeakerRole = c.LastLine?.SpeakerRole,
            lastMessageOwner = c.LastLine?.SpeakerName,
            startTime = c.StartTime,
            lastMessageTime = LastTime(c),
            consumerName = c.CustomerName,
            consumerPhoneNumber = c.CustomerPhone,
            origination = c.Origination,
            consumerEmail = c.CustomerEmail,
            // Chat: 0 closed, else in progress; SMS/async: 0 active, else closed.
            status = c.Kind == ConversationKind.Chat ? (c.Ended ? 0 : 1) : StatelessStatus(c),
            merchantId = c.Merchant?.Id ?? 0,
            providerId = c.Merchant?.ProviderId ?? 0,
            channel = c.Kind == ConversationKind.Sms ? "SMS" : c.Kind == ConversationKind.Async ? "Messaging" : "Chat",
            leadSent = false
        };

        public static object TranscriptModel(TranscriptLine l) => new
        {
            TimeStamp = l.TimeStamp,
            SpeakerName = l.SpeakerName,
            SpeakerRole = l.SpeakerRole,
            Text = l.Text ?? string.Empty,
            ExternalMessageId = l.ExternalMessageId,
            Status = l.Delivered ? 1 : 0,
            MessageId = l.MessageId,
            IsFromOriginatingVisit = false
        };

        private static object ShortcutModel(ShortcutData s) => new
        {
            Category = s.Category,
            Shortcuts = s.Values.Select(v => new { Value = v }).ToList()
        };

        private static JsonObject DefaultProfile(Conversation c) => new JsonObject
        {
            ["ProviderCountry"] = c.Merchant?.ProviderCountryCode ?? "US",
            ["CountryCodeName"] = "US",
            ["CountryCodeValue"] = "+1",
            ["FirstName"] = c.CustomerFirstName,
            ["LastName"] = c.CustomerLastName,
            ["Phone"] = c.CustomerPhone,
            ["Email"] = c.CustomerEmail,
            ["PostalCode"] = null,
            ["ShouldShowPostalCode"] = true,
            ["ContactPreference"] = string.IsNullOrEmpty(c.CustomerPhone) ? 0 : 1,
            ["DispositionOptions"] = new JsonArray("Sales lead", "Service appointment", "General question", "No lead"),
            ["Disposition"] = null,
            ["VisitNotes"] = null,
            ["VoI"] = new JsonObject
            {
                ["ShouldShow"] = true,
                ["Year"] = null,
                ["Make"] = null,
                ["Model"] = null,
                ["Stock"] = null,
                ["StockType"] = null,
                ["Vin"] = null
            }
        };

        private static DateTime? ParseDate(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var formats = new[] { "M/dd/yyyy h:mm:ss tt", "M/d/yyyy h:mm:ss tt", "M/dd/yyyy H:mm:ss" };
            if (DateTime.TryParseExact(text, formats, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var exact)) return exact;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var any)) return any;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var local)) return local;
            return null;
        }

        public static string Digits(string phone) => new string((phone ?? string.Empty).Where(char.IsDigit).ToArray());
    }

    /// <summary>Lenient JSON reading: property names match case-insensitively, numbers may come as strings.</summary>
    public static class Json
    {
        public static async Task<JsonObject> ReadObject(HttpRequest request)
        {
            using var reader = new StreamReader(request.Body);
            var text = await reader.ReadToEndAsync();
            if (string.IsNullOrWhiteSpace(text)) return new JsonObject();
            try
            {
                var node = JsonNode.Parse(text);
                // A body sent as a JSON string holding JSON is unwrapped once.
                if (node is JsonValue value && value.TryGetValue<string>(out var inner) && inner.TrimStart().StartsWith("{"))
                {
                    node = JsonNode.Parse(inner);
                }
                return node as JsonObject ?? new JsonObject();
            }
            catch (System.Text.Json.JsonException)
            {
                var result = new JsonObject();
                foreach (var pair in Microsoft.AspNetCore.WebUtilities.QueryHelpers.ParseQuery(text)) result[pair.Key] = pair.Value.ToString();
                return result;
            }
        }

        public static JsonNode Get(JsonObject o, params string[] names)
        {
            if (o == null) return null;
            foreach (var name in names)
            {
                foreach (var pair in o)
                {
                    if (string.Equals(pair.Key, name, StringComparison.OrdinalIgnoreCase) && pair.Value != null) return pair.Value;
                }
            }
            return null;
        }

        public static string Str(JsonObject o, params string[] names)
        {
            var node = Get(o, names);
            return node == null ? null : node is JsonValue v && v.TryGetValue<string>(out var s) ? s : node.ToJsonString();
        }

        public static int? Int(JsonObject o, params string[] names)
        {
            var node = Get(o, names);
            if (node is JsonValue v)
            {
                if (v.TryGetValue<int>(out var i)) return i;
                if (v.TryGetValue<long>(out var l)) return (int)l;
                if (v.TryGetValue<double>(out var d)) return (int)d;
                if (v.TryGetValue<string>(out var s) && int.TryParse(s, out var p)) return p;
            }
            return null;
        }

        public static bool? Bool(JsonObject o, params string[] names)
        {
            var node = Get(o, names);
            if (node is JsonValue v)
            {
                if (v.TryGetValue<bool>(out var b)) return b;
                if (v.TryGetValue<string>(out var s) && bool.TryParse(s, out var p)) return p;
            }
            return null;
        }
    }
}
