/*
 * Drives the ServerChat client from the visitor side while a support desk is steered through
 * helpers imported statically from LiveEngageFixture. Each test then checks both sides: the desk's
 * record of the latest chat, from LastChat, and what the client passed to the fixture in Received
 * and Notifications. Every test takes a new client from f.NewChat and sets visitor info before the
 * first request. Agent lines, typing and state changes show up some time after the call that
 * caused them, so those checks go through WaitFor with a label for what is awaited.
 */
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat;
using ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models;
using static DrateVia.Tests.LiveEngage.LiveEngageFixture;
using Environment = ZALLEVEX.Platforms.Common.Models.Environment;

namespace DrateVia.Tests.LiveEngage
{
    /// <summary>
    /// What the app's support chat test does not reach in APIs.ServerChat.API, against the server
    /// stand-in with a support agent on the other end: the pre-chat survey, typing, ending a chat,
    /// no agent, no agent after a chat ended while waiting, a chat the agent ends, a failed poll.
    /// </summary>
    [Collection("Essentials")]
    public class ServerChatTests : IClassFixture<LiveEngageFixture>
    {
        /// <summary>
        /// The fixture is shared by every test in the class; its Received list and Notifications
        /// hold what the client reported, and the assertions read them directly.
        /// </summary>
        private readonly LiveEngageFixture f;

        public ServerChatTests(LiveEngageFixture fixture)
        {
            f = fixture;
        }

        [Fact]
        public async Task VisitorInfoAnswersThePreChatSurvey()
        {
            await SupportOn();
            var chat = f.NewChat();
            // The name and email set here must be in place before RequestChat; they appear on the
            // desk as visitorName and inside the survey answers.
            chat.SetVisitorInfo(new ServerChatVisitorModel { VisitorName = "Dana Dealer", VisitorEmailAddress = "dana@dealer.example", VisitorImId = "dana@localhost" });
            await chat.RequestChat();

            var desk = await LastChat();
            Assert.Equal("Dana Dealer", desk.GetProperty("visitorName").GetString());
            Assert.Contains("dana@dealer.example", desk.GetProperty("survey").GetRawText());
            await chat.EndChat();
        }

        [Fact]
        public async Task SupportAgentsTypingAndLinesReachTheSubscriber()
        {
            await SupportOn();
            var chat = f.NewChat();
            chat.SetVisitorInfo(new ServerChatVisitorModel { VisitorName = "Dana" });
            var typingChanges = 0;
            // The handler is subscribed before RequestChat so no typing change is missed; with
            // typing turned on and then off again, the count ends at 2.
            chat.OnAgentTypingStatusChangeEvent += (sender, e) => typingChanges++;
            await chat.RequestChat();
            await WaitFor(() => chat.ChatState == State.chatting, "chatting");

            await Support("typing", new { typing = true });
            await WaitFor(() => chat.AgentIsTyping, "the agent typing");
            await Support("messages", new { text = "Have you tried logging off and on?" });
            await WaitFor(() => f.HasReceived("Have you tried logging off and on?"), "the agent's line");

            var line = f.Received.Single(m => m.Text == "Have you tried logging off and on?");
            Assert.Equal(MessageSource.Agent, line.Source);
            Assert.Equal("Sam Support", line.By);
            // The first received entry is a date separator placed ahead of the first line, not a
            // message.
            Assert.Equal(MessageEventType.DateSeperator, f.Received.First().Type);
            await WaitFor(() => !chat.AgentIsTyping, "the agent no longer typing");
            Assert.Equal(2, typingChanges);
            await chat.EndChat();
        }

        [Fact]
        public async Task EndChatEndsItForTheSupportAgentAndForgetsItLocally()
        {
            await SupportOn();
            var chat = f.NewChat();
            chat.SetVisitorInfo(new ServerChatVisitorModel { VisitorName = "Dana" });
            // There is no RequestChat here: SendText opens the chat itself, which is why the desk
            // has a chat to end.
            await chat.SendText("Thanks, bye");

            await chat.EndChat();

            var desk = await LastChat();
            Assert.Equal("ended", desk.GetProperty("state").GetString());
            Assert.Equal("visitor", desk.GetProperty("endedBy").GetString());
            Assert.False(chat.IsInChat);
            Assert.Empty(chat.ChatEvents);
            // A new API for the same environment and region also starts with no events, so nothing
            // of the ended chat carries over to a later instance.
            Assert.Empty(new API(Environment.Development, RegionName.NorthAmerica).ChatEvents);
        }

        [Fact]
        public async Task NoAvailableAgentLeavesNoChatAndTellsTheUser()
        {
            await SupportOn(false);
            var chat = f.NewChat();
            chat.SetVisitorInfo(new ServerChatVisitorModel { VisitorName = "Dana" });

            await chat.RequestChat();

            Assert.False(chat.IsInChat);
            // The refusal is reported twice: as the notification key and as one system line in
            // Received.
            Assert.Contains("[(inappsupport_noagents)]", f.Notifications);
            var notice = Assert.Single(f.Received);
            Assert.Equal(MessageSource.System, notice.Source);
            Assert.StartsWith("No agents are currently available", notice.Text);
        }

        [Fact]
        public async Task ALineWithNoAgentAfterAChatEndedWhileWaitingGivesUp()
        {
            await SupportOn();
            var chat = f.NewChat();
            chat.SetVisitorInfo(new ServerChatVisitorModel { VisitorName = "Dana" });
            await chat.RequestChat();
            await chat.EndChat();
            await SupportOn(false);

            // With the earlier chat ended while waiting and no agents now, SendText must settle on
            // false rather than keep waiting.
            var send = chat.SendText("Anyone there?");

            // WhenAny yields the send task only if it completes within the 10000 ms delay;
            // otherwise Assert.Same fails.
            Assert.Same(send, await Task.WhenAny(send, Task.Delay(10000)));
            Assert.False(await send);
        }

        [Fact]
        public async Task ChatEndedByTheAgentStopsItAndTheNextLineOpensANewOne()
        {
            await SupportOn();
            var chat = f.NewChat();
            chat.SetVisitorInfo(new ServerChatVisitorModel { VisitorName = "Dana" });
            await chat.RequestChat();
            // The desk's id for the first chat is kept to prove that the later line opens a
            // different chat.
            var first = (await LastChat()).GetProperty("chatId").GetString();

            // An end from the agent's side reaches the client only through its later updates,
            // hence the wait for the ended state.
            await Support($"chats/{first}/end", new { });
            await WaitFor(() => chat.ChatState == State.ended && !chat.IsInChat, "the ended state");
            Assert.True(f.HasReceived("Sam Support has ended the chat."));

            Assert.True(await chat.SendText("One more question"));
            var second = await LastChat();
            Assert.NotEqual(first, second.GetProperty("chatId").GetString());
            Assert.Equal(new[] { "One more question" }, Lines(second, "visitor"));
            await chat.EndChat();
        }

        [Fact]
        public async Task AFailedPollLosesNothing()
        {
            await SupportOn();
            var chat = f.NewChat();
            chat.SetVisitorInfo(new ServerChatVisitorModel { VisitorName = "Dana" });
            await chat.RequestChat();
            await WaitFor(() => chat.ChatState == State.chatting, "chatting");

            // The outage lasts 2 seconds: the line sent during it is absent at 1 second, arrives
            // once polling succeeds again, and 1.5 seconds later is still there exactly once, so
            // nothing is dropped or delivered twice.
            await Support("outage", new { seconds = 2 });
            await Support("messages", new { text = "Sent while the service was down" });
            await Task.Delay(1000);
            Assert.False(f.HasReceived("Sent while the service was down"));

            await WaitFor(() => f.HasReceived("Sent while the service was down"), "the line after the outage");
            await Task.Delay(1500);
            Assert.Single(f.Received, m => m.Text == "Sent while the service was down");
            await chat.EndChat();
        }
    }
}
