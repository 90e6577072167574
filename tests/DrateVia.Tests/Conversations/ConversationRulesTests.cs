/*
 * Checks the smaller rules the conversation flows rely on, using the same fixture, collection and
 * helpers as the flow tests. The tests cover the tab placeholders and queue unread counts, when
 * resending is offered, an empty send, and how the transfer and forward lists are filtered. Any
 * state a test changes on the shared model, the answer queue or a signed-in agent is put back
 * before it ends.
 */
using System.Linq;
using System.Threading.Tasks;
using DrateVia.ViewModels;
using Xunit;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using static DrateVia.Tests.Conversations.ConversationsFixture;

namespace DrateVia.Tests.Conversations
{
    /// <summary>
    /// The rules the conversation jobs rest on: the list's tabs and unread counts, the resend rule
    /// for failed messages, the transfer and forward lists, an empty message.
    /// </summary>
    [Collection("Essentials")]
    public class ConversationRulesTests : IClassFixture<ConversationsFixture>
    {
        /// <summary>
        /// One fixture is shared by every test in the class, so state carries over between them.
        /// </summary>
        private readonly ConversationsFixture f;

        public ConversationRulesTests(ConversationsFixture fixture)
        {
            f = fixture;
        }

        [Fact]
        public async Task List_AQueuedConversationCountsItsUnreadLines_AndKeepsEitherTabFromLookingEmpty()
        {
            var list = await f.List();
            var sms = await f.Start(list, "sms", "First question");
            await Customer($"conversations/{sms}/messages", new { text = "Second question" });
            var queued = list.ConversationsInQueue.First(c => c.ConversationId == sms);
            // The first line arrives with the start, and only the second is counted unread: the
            // count is 1, not 2.
            await WaitFor(() => queued.LastMessageText == "Second question" && queued.UnreadMessageCount == 1);
            Assert.False(list.NoConversations);
            Assert.Contains("in queue", list.ConversationsInQueueHeaderText);

            list.ChangeTabCommand.Execute("other");
            await WaitFor(() => !list.IsBusy);
            // A conversation in the queue keeps even the closed tab from reporting
            // NoConversations, while its placeholder text stays the same.
            Assert.False(list.NoConversations);
            Assert.Equal("No closed conversations...", list.NoConversationsText);
            list.ChangeTabCommand.Execute("open");
            await WaitFor(() => !list.IsBusy);
            Assert.Equal("No open conversations...", list.NoConversationsText);
            // The queued conversation is denied so that it does not remain for later tests.
            list.DenyConversationTappedCommand.Execute(sms);
        }

        [Fact]
        public async Task Resend_IsOfferedOnlyForAMessageThatFailedForGood_AndAnEmptyMessageIsNotSent()
        {
            var list = await f.List();
            var chat = await f.Start(list, "chat");
            var conversation = await f.Accept(list, chat);
            // The count is saved first so that the check can show an empty send added no message.
            var count = conversation.MessagesEvents.Count;
            conversation.TextToSend = string.Empty;
            conversation.SendTextCommand.Execute(null);
            Assert.Equal(count, conversation.MessagesEvents.Count);

            // Built by hand with Failed, not FailedPermanantly, so the resend rule has a message
            // it must refuse.
            var failed = new MessageEventCommon { MessageId = "never-sent", ConversationId = chat, Text = "Lost line", Source = MessageSource.Agent, SentMessageStatus = SentMessageStatusType.Failed };
            f.Answers.Enqueue("Resend");
            conversation.ResendFailedMessageCommand.Execute(failed);
            // The answer is still queued, which proves no resend prompt appeared.
            Assert.Single(f.Answers);
            // The leftover answer is cleared so later tests do not read it against the wrong
            // prompt.
            f.Answers.Clear();
            var transcript = (await Customer($"conversations/{chat}/messages")).GetProperty("messages").EnumerateArray();
            Assert.DoesNotContain(transcript, m => m.GetProperty("text").GetString() == "Lost line");
        }

        [Fact]
        public async Task TransferAndForwardLists_ListOnlyWhatTheConversationAllows()
        {
            var list = await f.List();
            var sms = await f.Start(list, "sms");
            var conversation = await f.Accept(list, sms);
            // This edits the shared model directly, and finally restores it.
            var model = Statics.InjectorContainer.GetInstance<ZALLEVEX.Platforms.Common.Interfaces.IConversations>().ConversationsList.First(c => c.ConversationId == sms);
            model.SupportsAgentTransfer = false;
            try
            {
                f.Answers.Enqueue("Transfer");
                var transfer = await f.Open<TransferConversationViewModel>(conversation.ActionMenuTappedCommand);
                await WaitFor(() => transfer.TransferDepartments.Any(d => d.Name == "Sales"));
                // With agent transfer turned off, only departments are listed.
                Assert.Empty(transfer.TransferAgents);
            }
            finally
            {
                model.SupportsAgentTransfer = true;
            }

            // Of Contoso Cars, alice is online and carol is not: the forward list names alice alone.
            var alice = await SignIn("alice");
            try
            {
                list = await f.List();
                var chat = await f.Start(list, "chat", merchantId: 502);
                var chatPage = await f.Accept(list, chat);
                f.Answers.Enqueue("Forward");
                var forward = await f.Open<ForwardConversationViewModel>(chatPage.ActionMenuTappedCommand);
                await WaitFor(() => forward.OnlineAgents.Any(a => a.Name.StartsWith("Alice")));
                Assert.DoesNotContain(forward.OnlineAgents, a => a.Name.StartsWith("Carol"));
            }
            finally
            {
                // The second agent signs out in finally so that it is never left online.
                await alice.DisconnectAsync();
            }
        }
    }
}
