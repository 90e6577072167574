// Stands in for the vendor's back end: the agent directory (read from agents.json) and the
// conversations, messages and records that the OpenID, Connect REST, XMPP and customer-side
// parts share. Everything lives in memory for the life of the process.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace DrateVia.Stubs.Server
{
    public class AgentData
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string PhoneNumber { get; set; }
        public string ImageUrl { get; set; }
        public string JabberUser { get; set; }
        public string JabberPassword { get; set; }
        public List<int> Departments { get; set; } = new List<int>();
        public List<int> Merchants { get; set; } = new List<int>();
        public List<ShortcutData> Shortcuts { get; set; } = new List<ShortcutData>();

        public string Name => $"{FirstName} {LastName}".Trim();
    }

    public class ShortcutData
    {
        public string Category { get; set; }
        public DateTime? Updated { get; set; }
        public List<string> Values { get; set; } = new List<string>();
    }

    public class DepartmentData
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class MerchantData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ProviderCountryCode { get; set; }
        public int ProviderId { get; set; }
        public string ProviderName { get; set; }
        public string Logo { get; set; }
        public string Industry { get; set; }
        public ShortcutData Shortcuts { get; set; }
    }

    public class DirectoryData
    {
        public string Domain { get; set; } = "localhost";
        public string AgentManager { get; set; } = "agentmanager@localhost/v1";
        public List<AgentData> Agents { get; set; } = new List<AgentData>();
        public List<DepartmentData> Departments { get; set; } = new List<DepartmentData>();
        public List<MerchantData> Merchants { get; set; } = new List<MerchantData>();
        public Dictionary<string, List<ShortcutData>> IndustryShortcuts { get; set; } = new Dictionary<string, List<ShortcutData>>();

        public static DirectoryData Load(string path)
        {
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip };
            return JsonSerializer.Deserialize<DirectoryData>(File.ReadAllText(path), options);
        }
    }

    public enum ConversationKind
    {
        // Numbers as the Connect API sends them (conversationType=N).
        Unknown = 0,
        Sms = 1,
        Async = 2,
        Chat = 3
    }

    public class TranscriptLine
    {
        public int MessageId { get; set; }
        public DateTime TimeStamp { get; set; }
        public string SpeakerName { get; set; }
        // Agent, Customer or System.
        public string SpeakerRole { get; set; }
        public string Text { get; set; }
        // The XMPP message id for chat lines, so a receipt can name it.
        public string ExternalMessageId { get; set; }
        public bool Delivered { get; set; }
    }

    public class Conversation
    {
        public int VisitId { get; set; }
        public ConversationKind Kind { get; set; }
        public int CustomerId { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerEmail { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerState { get; set; }
        public string CustomerCountry { get; set; }
        public MerchantData Merchant { get; set; }
        public string Origination { get; set; }
        public string Context { get; set; }
        public DateTime StartTime { get; set; }
        // The agent the conversation is offered to or assigned to (null while nobody has it).
        public AgentData Agent { get; set; }
        public bool Answered { get; set; }
        public bool Ended { get; set; }
        public string EndedBy { get; set; }
        public bool Paused { get; set; }
        public HashSet<int> DeniedBy { get; } = new HashSet<int>();
        public List<TranscriptLine> Transcript { get; } = new List<TranscriptLine>();
        public JsonNode ConsumerProfile { get; set; }
        public bool ChatStateTyping { get; set; }

        public string CustomerName => $"{CustomerFirstName} {CustomerLastName}".Trim();

        /// <summary>The JID that conversation stanzas come from: its resource is the VisitId.</summary>
        public string Jid(string domain) => $"visitor{CustomerId}@{domain}/{VisitId}";

        public TranscriptLine LastLine => Transcript.LastOrDefault(l => l.SpeakerRole != "System") ?? Transcript.LastOrDefault();
    }

    public class ReceivedItem
    {
        public DateTime At { get; set; } = DateTime.UtcNow;
        public string Kind { get; set; }
        public string Path { get; set; }
        public string ContentType { get; set; }
        public object Body { get; set; }
    }

    public class StoredObject
    {
        public string Bucket { get; set; }
        public string Key { get; set; }
        public string ContentType { get; set; }
        public byte[] Bytes { get; set; }
        public DateTime At { get; set; } = DateTime.UtcNow;
    }

    /// <summary>Presence and reflected presence the XMPP part records for each agent.</summary>
    public class AgentPresence
    {
        public string Availability { get; set; } = "offline";
        public string Show { get; set; }
        public List<string> Resources { get; set; } = new List<string>();
        public JsonObject ReflectedPresence { get; set; }
    }

    public class ServerState
    {
        private int nextVisitId = 1000;
        private int nextCustomerId = 7000;
        private int nextMessageId = 1;

        public ServerState(DirectoryData directory, ServerOptions options)
        {
            Directory = directory;
            Options = options;
        }

        public object Sync { get; } = new object();
        public DirectoryData Directory { get; }
        public ServerOptions Options { get; }
        public string Domain => Directory.Domain;
        public Dictionary<int, Conversation> Conversations { get; } = new Dictionary<int, Conversation>();
        public List<ReceivedItem> Received { get; } = new List<ReceivedItem>();
        public Dictionary<string, StoredObject> Objects { get; } = new Dictionary<string, StoredObject>();
        public List<JsonObject> PasswordResets { get; } = new List<JsonObject>();
        public HashSet<string> BlacklistedPhones { get; } = new HashSet<string>();
        public HashSet<int> BlacklistedCustomers { get; } = new HashSet<int>();

        public AgentData FindAgentByUserName(string userName) =>
            Directory.Agents.FirstOrDefault(a => string.Equals(a.UserName, userName, StringComparison.OrdinalIgnoreCase));

        public AgentData FindAgentByJabberUser(string jabberUser) =>
            Directory.Agents.FirstOrDefault(a => string.Equals(a.JabberUser, jabberUser, StringComparison.OrdinalIgnoreCase));

        public AgentData FindAgentById(int id) => Directory.Agents.FirstOrDefault(a => a.Id == id);

        /// <summary>Finds an agent by a JID (bare or full), a jabber user name, a user name or a numeric id.</summary>
        public AgentData FindAgent(string any)
        {
            if (string.IsNullOrWhiteSpace(any)) return null;
            var local = any.Split('/')[0].Split('@')[0];
            return FindAgentByJabberUser(local) ?? FindAgentByUserName(local)
                ?? (int.TryParse(any, out var id) ? FindAgentById(id) : null);
        }

        public MerchantData FindMerchant(int id) => Directory.Merchants.FirstOrDefault(m => m.Id == id);

        public string AgentJid(AgentData agent) => $"{agent.JabberUser}@{Domain}";

        public Conversation NewConversation(ConversationKind kind)
        {
            lock (Sync)
            {
                var conversation = new Conversation
                {
                    VisitId = ++nextVisitId,
                    CustomerId = ++nextCustomerId,
                    Kind = kind,
                    StartTime = DateTime.UtcNow
                };
                Conversations[conversation.VisitId] = conversation;
                return conversation;
            }
        }

        public Conversation FindConversation(int visitId)
        {
            lock (Sync)
            {
                return Conversations.TryGetValue(visitId, out var c) ? c : null;
            }
        }

        public TranscriptLine AddLine(Conversation conversation, string role, string speakerName, string text, string externalId = null)
        {
            lock (Sync)
            {
                var line = new TranscriptLine
                {
                    MessageId = nextMessageId++,
                    TimeStamp = DateTime.UtcNow,
                    SpeakerRole = role,
                    SpeakerName = speakerName,
                    Text = text,
                    ExternalMessageId = externalId
                };
                conversation.Transcript.Add(line);
                return line;
            }
        }

        public void Record(string kind, string path, string contentType, object body)
        {
            lock (Sync)
            {
                Received.Add(new ReceivedItem { Kind = kind, Path = path, ContentType = contentType, Body = body });
            }
            Log($"received {kind} at {path}");
        }

        public void Log(string text)
        {
            if (Options.Log) Console.WriteLine($"[server {DateTime.Now:HH:mm:ss}] {text}");
        }
    }
}
