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
    /// What the app's conversation tests do not reach or check in Connect's Conversations, against
    /// the server stand-in with a customer on its customer side.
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
        public async Task OpenConversationsAreListedAndEndedOnesAmongTheOthers()
        {
            var chat = await f.StartConversation("chat");
            var sms = await f.StartConversation("sms");
            await f.Conversations.AcceptConversation(chat);
            await f.Conversations.AcceptConversation(sms);
            // The customer ends the chat before the lists are fetched. The open list then drops
            // the chat while the sms stays, and the other-conversations call brings the chat back
            // marked closed.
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

            // The transcript's first entry is a date separator, placed ahead of the customer's
            // opening line.
            Assert.Equal(MessageEventType.DateSeperator, transcript[0].Type);
            Assert.Contains(transcript, m => m.IsVisitorMessage && m.Text == "Hello, is the red car still for sale?");
        }

        [Fact]
        public async Task ASmsMessageIsSentOverRestAndAFailedSendAddsNothing()
        {
            var sms = await f.StartConversation("sms");
            await f.Conversations.AcceptConversation(sms);
            Assert.True(await f.Conversations.SendMessage("Yes, it is.", sms));
            Assert.Contains("Yes, it is.", await CustomerSees(sms));

            await Customer($"conversations/{sms.ConversationId}/end", new { });
            // The count is taken after the customer has ended the conversation, so a failed send
            // must leave the local message list exactly as it was.
            var count = f.Conversations.Messages.Count;
            Assert.False(await f.Conversations.SendMessage("Are you still there?", sms));
            Assert.Equal(count, f.Conversations.Messages.Count);
        }

        [Fact]
        public async Task ACustomerMessageArrivesUnreadUntilMarkedRead()
        {
            var chat = await f.StartConversation("chat");
            await f.Conversations.AcceptConversation(chat);
            // The transcript is loaded before the customer writes, so only the new line is
            // expected to count as unread.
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
        public async Task AChatTheCustomerEndsIsMarkedTerminatedWithANotification()
        {
            var chat = await f.StartConversation("chat");
            await f.Conversations.AcceptConversation(chat);

            await Customer($"conversations/{chat.ConversationId}/end", new { });

            // Termination arrives over the stream, so the status is polled before the consumer
            // flag is checked.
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
            // Closing here is only local. The reply that follows must both clear IsClosed and put
            // the conversation back to Assigned.
            f.Conversations.MarkConversationAsClosed(sms.ConversationId);
            Assert.True(sms.IsClosed);

            Assert.True(await f.Conversations.SendMessage("We are open again tomorrow.", sms));
            Assert.False(sms.IsClosed);
            Assert.Equal(ConversationStatus.Assigned, sms.Status);
        }

        [Fact]
        public async Task TransfersGoOnlyToAnAvailableAgentOrDepartment()
        {
            // Bob signs in first so that an available agent exists for the transfers; his client
            // is disposed when the test ends.
            using var bob = await SignInBob();
            var chat = await f.StartConversation("chat");
            var other = await f.StartConversation("chat");

            Assert.False((await f.Conversations.TransferConversationToAgent(chat, AgentManager, 103)).Success);
            var toBob = await f.Conversations.TransferConversationToAgent(chat, AgentManager, 102);
            var toSales = await f.Conversations.TransferConversationToDepartment(other, AgentManager, 1);

            // The display text serves as the failure message, so a refused transfer reports its
            // DisplayText.
            Assert.True(toBob.Success, toBob.DisplayText);
            Assert.Equal("This conversation has been transferred to Sales", toSales.DisplayText);
        }

        [Fact]
        public async Task AMessageFromAnotherAgentIsPassedOverAndTheCustomersStillArrive()
        {
            using var bob = await SignInBob();
            var chat = await f.StartConversation("chat");
            await f.Conversations.AcceptConversation(chat);

            // Bob writes to alice's own session as a plain chat message, outside any conversation.
            await bob.SendAsync(new Message { Type = MessageType.Chat, To = "alice@localhost/CaoMac_Android_1.0.", Body = "Can you take the 3pm walk-in?" });
            await Customer($"conversations/{chat.ConversationId}/messages", new { text = "Is the blue one still there?" });

            // The customer's line is sent after bob's, and waiting for it is what lets the absence
            // of bob's line be checked afterwards.
            await WaitFor(() => f.Received.Any(m => m.ConversationId == chat.ConversationId && m.Text == "Is the blue one still there?"));
            Assert.DoesNotContain(f.Received, m => m.Text == "Can you take the 3pm walk-in?");
        }

        [Fact]
        public async Task AnUnknownIqAndAPingAreAnsweredAndConversationsStillArrive()
        {
            using var bob = await SignInBob();
            const string alice = "alice@localhost/CaoMac_Android_1.0.";
            XNamespace unheard = "jabber:iq:cao:Unheard";

            // Sends an IQ set in a namespace the app has no handler for. Both it and the ping must
            // get a result reply rather than an error.
            var unknown = await bob.SendIqAsync(new Iq { Type = IqType.Set, To = alice, Query = new XmppXElement(new XElement(unheard + "query", new XElement(unheard + "Thing"))) });
            var ping = await bob.SendIqAsync(new Iq { Type = IqType.Get, To = alice, Query = new XmppXElement(new XElement(XName.Get("ping", "urn:xmpp:ping"))) });

            Assert.Equal(IqType.Result, unknown.Type);
            Assert.Equal(IqType.Result, ping.Type);
            // The unknown IQ is also logged as a debug event, and a new conversation arriving
            // afterwards shows that the stream kept working.
            Assert.Contains("XMPP.Unknown Iq Received", f.DebugEvents);
            await f.StartConversation("chat");
        }
    }
}
