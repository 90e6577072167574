using System;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Matrix.Xml;
using Matrix.Xmpp;
using Matrix.Xmpp.Client;
using Xunit;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using static DrateVia.Tests.Connect.ConnectFixture;

namespace DrateVia.Tests.Connect
{
    /// <summary>
    /// The conversation jobs through Connect's Conversations against the server stand-in, with a
    /// customer on the server's customer side.
    /// </summary>
    [Collection("Essentials")]
    public class ConversationTests : IClassFixture<ConnectFixture>
    {
        private readonly ConnectFixture f;

        public ConversationTests(ConnectFixture fixture)
        {
            f = fixture;
        }

        private static async Task<bool> Answered(ConversationCommonModel c) =>
            (await Customer($"conversations/{c.ConversationId}/messages")).GetProperty("answered").GetBoolean();

        private static async Task<string[]> CustomerSees(ConversationCommonModel c) =>
            (await Customer($"conversations/{c.ConversationId}/messages")).GetProperty("messages").EnumerateArray().Select(m => m.GetProperty("text").GetString()).ToArray();

        [Fact]
        public async Task ANewChatArrivesAndIsAccepted()
        {
            var chat = await f.StartConversation("chat");
            Assert.Equal(ConversationTypeCommonEnum.Chat, chat.Type);
            Assert.Equal("Dana Doe", chat.VisitorName);

            Assert.True(await f.Conversations.AcceptConversation(chat));
            await WaitFor(() => Answered(chat));
            Assert.Equal(ConversationStatus.Assigned, chat.Status);
        }

        [Fact]
        public async Task ANewSmsArrivesFromItsAlertAndIsAccepted()
        {
            var sms = await f.StartConversation("sms");
            Assert.Equal(ConversationTypeCommonEnum.MTC, sms.Type);
            Assert.StartsWith("+1555", sms.VisitorTelephone);
            Assert.Equal("Hello, is the red car still for sale?", sms.LastMessageText);

            Assert.True(await f.Conversations.AcceptConversation(sms));
            Assert.True(await Answered(sms));
        }

        [Fact]
        public async Task ADeniedChatLeavesTheList()
        {
            var chat = await f.StartConversation("chat");

            f.Conversations.DenyConversation(chat);

            Assert.Null(f.Find(chat.ConversationId));
            await WaitFor(async () => (await Customer($"conversations/{chat.ConversationId}/messages")).GetProperty("agent").ValueKind == System.Text.Json.JsonValueKind.Null);
        }

        [Fact]
        public async Task OpenConversationsAreListedAndEndedOnesAmongTheOthers()
        {
            var chat = await f.StartConversation("chat");
            var sms = await f.StartConversation("sms");
            await f.Conversations.AcceptConversation(chat);
            await f.Conversations.AcceptConversation(sms);
            await Customer($"conversations/{chat.ConversationId}/end", new { });

            await f.Conversations.GetConversations();
            Assert.NotNull(f.Find(sms.ConversationId));
            Assert.Null(f.Find(chat.ConversationId));

            await f.Conversations.GetOtherConversations();
            Assert.True(f.Find(chat.ConversationId).IsClosed);
        }

        [Fact]
        public async Task ATranscriptStartsWithItsDateAndHoldsTheCustomersLines()
        {
            var chat = await f.StartConversation("chat");

            var transcript = await f.Conversations.GetConversationTranscript(chat);

            Assert.Equal(MessageEventType.DateSeperator, transcript[0].Type);
            Assert.Contains(transcript, m => m.IsVisitorMessage && m.Text == "Hello, is the red car still for sale?");
        }

        [Fact]
        public async Task ASentChatMessageReachesTheCustomerAndIsMarkedSentOnItsReceipt()
        {
            var chat = await f.StartConversation("chat");
            await f.Conversations.AcceptConversation(chat);

            Assert.True(await f.Conversations.SendMessage("It is, would you like a test drive?", chat));
            var sent = f.Conversations.Messages.Last(m => m.ConversationId == chat.ConversationId);

            await WaitFor(() => sent.SentMessageStatus == SentMessageStatusType.Sent, "the receipt");
            Assert.Contains("It is, would you like a test drive?", await CustomerSees(chat));
        }

        [Fact]
        public async Task AChatMessageTheServerRefusesIsMarkedFailed()
        {
            var chat = await f.StartConversation("chat");
            await f.Conversations.AcceptConversation(chat);
            await Customer($"conversations/{chat.ConversationId}/end", new { });
            await WaitFor(() => chat.Status == ConversationStatus.Terminated);

            await f.Conversations.SendMessage("Are you still there?", chat);
            var sent = f.Conversations.Messages.Last(m => m.ConversationId == chat.ConversationId);

            await WaitFor(() => sent.SentMessageStatus == SentMessageStatusType.Failed, "the refusal");
        }

        [Fact]
        public async Task ASmsMessageIsSentOverRestAndAFailedSendAddsNothing()
        {
            var sms = await f.StartConversation("sms");
            await f.Conversations.AcceptConversation(sms);
            Assert.True(await f.Conversations.SendMessage("Yes, it is.", sms));
            Assert.Contains("Yes, it is.", await CustomerSees(sms));

            await Customer($"conversations/{sms.ConversationId}/end", new { });
            var count = f.Conversations.Messages.Count;
            Assert.False(await f.Conversations.SendMessage("Are you still there?", sms));
            Assert.Equal(count, f.Conversations.Messages.Count);
        }

        [Fact]
        public async Task ACustomerMessageArrivesUnreadUntilMarkedRead()
        {
            var chat = await f.StartConversation("chat");
            await f.Conversations.AcceptConversation(chat);
            await f.Conversations.GetConversationTranscript(chat);

            await Customer($"conversations/{chat.ConversationId}/messages", new { text = "Can I come at five?" });

            await WaitFor(() => f.Received.Any(m => m.ConversationId == chat.ConversationId && m.Text == "Can I come at five?" && m.IsVisitorMessage));
            Assert.Equal(1, chat.UnreadMessageCount);
            f.Conversations.MarkMessagesRead(chat.ConversationId);
            Assert.Equal(0, chat.UnreadMessageCount);
        }

        [Fact]
        public async Task ASystemMessageArrivesAsAMessageFromTheSystem()
        {
            var chat = await f.StartConversation("chat");

            await Customer($"conversations/{chat.ConversationId}/system", new { text = "The customer is browsing the inventory." });

            await WaitFor(() => f.Received.Any(m => m.ConversationId == chat.ConversationId && m.IsSystemMessage && m.Text == "The customer is browsing the inventory."));
        }

        [Fact]
        public async Task EndingAChatEndsItForTheCustomer()
        {
            var chat = await f.StartConversation("chat");
            await f.Conversations.AcceptConversation(chat);

            f.Conversations.EndConversation(chat);

            Assert.Equal(ConversationStatus.Terminated, chat.Status);
            await WaitFor(async () => (await Customer($"conversations/{chat.ConversationId}/messages")).GetProperty("ended").GetBoolean());
        }

        [Fact]
        public async Task AChatTheCustomerEndsIsMarkedTerminatedWithANotification()
        {
            var chat = await f.StartConversation("chat");
            await f.Conversations.AcceptConversation(chat);

            await Customer($"conversations/{chat.ConversationId}/end", new { });

            await WaitFor(() => chat.Status == ConversationStatus.Terminated);
            Assert.True(chat.IsTerminatedByConsumer);
            // The notification follows the status change, so it is waited for too.
            await WaitFor(() => f.Notifications.Contains("Conversation Ended With Dana Doe"), "the ended notification");
        }

        [Fact]
        public async Task APausedAndClosedSmsReopensWhenTheAgentReplies()
        {
            var sms = await f.StartConversation("sms");
            await f.Conversations.AcceptConversation(sms);

            Assert.True(await f.Conversations.PauseConversation(sms));
            Assert.True((await Customer($"conversations")).EnumerateArray().Single(c => c.GetProperty("visitId").GetInt32() == sms.ConversationId).GetProperty("paused").GetBoolean());
            f.Conversations.MarkConversationAsClosed(sms.ConversationId);
            Assert.True(sms.IsClosed);

            Assert.True(await f.Conversations.SendMessage("We are open again tomorrow.", sms));
            Assert.False(sms.IsClosed);
            Assert.Equal(ConversationStatus.Assigned, sms.Status);
        }

        [Fact]
        public async Task ABlacklistedCustomerCanNoLongerWrite()
        {
            var sms = await f.StartConversation("sms");

            Assert.True(await f.Conversations.BlacklistConsumer(sms.ConversationId));

            Assert.Contains("blacklisted", (await Customer($"conversations/{sms.ConversationId}/messages", new { text = "Hello?" })).GetProperty("error").GetString());
        }

        [Fact]
        public async Task TheConsumerProfileReadsBackWhatWasSet()
        {
            var sms = await f.StartConversation("sms");
            var profile = await f.Conversations.GetConsumerProfile(sms.ConversationId);
            Assert.Equal("Dana", profile.FirstName);

            profile.VisitNotes = "Wants a test drive on Friday.";
            Assert.True(await f.Conversations.SetConsumerProfile(sms.ConversationId, profile));

            Assert.Equal("Wants a test drive on Friday.", (await f.Conversations.GetConsumerProfile(sms.ConversationId)).VisitNotes);
        }

        [Fact]
        public async Task ShortcutsOfTheAgentTheMerchantAndTheIndustry()
        {
            Assert.Equal(new[] { "Greetings", "Closing" }, (await f.Conversations.GetAgentShortcuts(DateTime.MinValue)).Select(s => s.Category));
            Assert.Equal(new[] { "Closing" }, (await f.Conversations.GetAgentShortcuts(new DateTime(2026, 3, 1))).Select(s => s.Category));
            Assert.Equal("Northwind Motors", (await f.Conversations.GetMerchantShortcuts(501)).Category);
            Assert.Equal(new[] { "Sales", "Service" }, (await f.Conversations.GetIndustryShortcuts()).Select(s => s.Category));
        }

        [Fact]
        public async Task TheAgentManagerRedirectsToThisDomainsOwn()
        {
            Assert.Equal(AgentManager, await f.Conversations.GetAgentManager("agentmanager@elsewhere.example/v9"));
        }

        [Fact]
        public async Task TransferListsNameTheOtherAgentsAndTheDepartments()
        {
            var chat = await f.StartConversation("chat");

            var agents = await f.Conversations.GetTransferAgents(chat, AgentManager);
            var departments = await f.Conversations.GetTransferDepartments(chat, AgentManager);

            Assert.Equal(chat.ConversationId, agents.VisitId);
            Assert.Equal(new[] { "Bob Baker", "Carol Chen" }, agents.TransferAgents.Select(a => a.Name));
            Assert.Equal(new[] { "Sales", "Service" }, departments.TransferDepartments.Select(d => d.Name));
        }

        [Fact]
        public async Task OnlineAgentsNameAnotherAgentAndAForwardHandsTheChatToHim()
        {
            using var bob = await SignInBob();
            var chat = await f.StartConversation("chat");
            await f.Conversations.AcceptConversation(chat);

            var online = (await f.Conversations.GetOnlineAgents(chat)).OnlineAgents.Single();
            Assert.Equal("Bob Baker", online.Name);
            f.Conversations.ForwardConversation(chat, online.ImId);

            await WaitFor(async () => (await Customer($"conversations/{chat.ConversationId}/messages")).GetProperty("agent").GetString() == "bob");
        }

        [Fact]
        public async Task TransfersGoOnlyToAnAvailableAgentOrDepartment()
        {
            using var bob = await SignInBob();
            var chat = await f.StartConversation("chat");
            var other = await f.StartConversation("chat");

            Assert.False((await f.Conversations.TransferConversationToAgent(chat, AgentManager, 103)).Success);
            var toBob = await f.Conversations.TransferConversationToAgent(chat, AgentManager, 102);
            var toSales = await f.Conversations.TransferConversationToDepartment(other, AgentManager, 1);

            Assert.True(toBob.Success, toBob.DisplayText);
            Assert.Equal("This conversation has been transferred to Sales", toSales.DisplayText);
        }

        [Fact]
        public async Task AnUnknownIqAndAPingAreAnsweredAndConversationsStillArrive()
        {
            using var bob = await SignInBob();
            const string alice = "alice@localhost/CaoMac_Android_1.0.";
            XNamespace unheard = "jabber:iq:cao:Unheard";

            var unknown = await bob.SendIqAsync(new Iq { Type = IqType.Set, To = alice, Query = new XmppXElement(new XElement(unheard + "query", new XElement(unheard + "Thing"))) });
            var ping = await bob.SendIqAsync(new Iq { Type = IqType.Get, To = alice, Query = new XmppXElement(new XElement(XName.Get("ping", "urn:xmpp:ping"))) });

            Assert.Equal(IqType.Result, unknown.Type);
            Assert.Equal(IqType.Result, ping.Type);
            Assert.Contains("XMPP.Unknown Iq Received", f.DebugEvents);
            await f.StartConversation("chat");
        }

        [Fact]
        public async Task ReflectedPresenceReachesTheServer()
        {
            f.Conversations.SendReflectPresence(AgentManager, "1.0", "device-1", 60, true);

            await WaitFor(async () => (await Customer("agents")).EnumerateArray().Single(a => a.GetProperty("userName").GetString() == "alice")
                .GetProperty("reflectedPresence").GetProperty("Status").GetString() == "Online");
        }

        [Fact]
        public async Task StartingATextConversationReachesTheCustomer()
        {
            Assert.True(await f.Conversations.StartTextConversation(new StartTextConversationRequestModel
            {
                MerchantId = 501,
                MobileNumber = "+15550100888",
                CustomerFirstName = "Eli",
                Text = "Your car is ready for pickup."
            }));
        }
    }
}
