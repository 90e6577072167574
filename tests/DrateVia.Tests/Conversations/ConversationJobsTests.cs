/*
 * Drives the app's conversation flows end to end through its view models. Each test gets the list
 * view model from the shared fixture and has a customer open conversations through the fixture's
 * customer-side calls. It then acts through view model commands and polls with WaitFor until the
 * view model, the shared conversations model or the server's summary shows the result. Replies to
 * dialog prompts are queued in the fixture's Answers before the command that raises them, in the
 * order the prompts come. All tests share one fixture and one xUnit collection, so any state a
 * test changes is restored, or awaited, before it ends: blacklists, agent availability, a sleeping
 * app, a pending list reload. The two helpers at the end walk the logical element tree to find
 * controls and open popup banners.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DrateVia.Components;
using DrateVia.Handlers;
using DrateVia.ViewModels;
using DrateVia.Views;
using Plugin.LocalNotification;
using Plugin.Media;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xunit;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Common.PubSub;
using static DrateVia.Tests.Conversations.ConversationsFixture;

namespace DrateVia.Tests.Conversations
{
    /// <summary>
    /// The conversation jobs through the view models as the app joins them, logged on as bob, with
    /// customers driven through the server stand-in's customer side.
    /// </summary>
    [Collection("Essentials")]
    public class ConversationJobsTests : IClassFixture<ConversationsFixture>
    {
        /// <summary>
        /// xUnit builds one fixture for the class and hands that same instance to every test, so
        /// app, server and sign-in state carry over from one test to the next.
        /// </summary>
        private readonly ConversationsFixture f;

        public ConversationJobsTests(ConversationsFixture fixture)
        {
            f = fixture;
        }

        /// <summary>
        /// BannerShows compares label text exactly, so these strings must match the app's banner
        /// text word for word.
        /// </summary>
        private const string TimeToGetOnline = "In order to get online you must be online for at least 20 seconds";
        private const string NotAvailable = "This conversation is no longer available";

        /// <summary>
        /// Resolved from the container on every read rather than cached, so it always returns
        /// whatever instance the container gives out at that moment.
        /// </summary>
        private IConversations Api => Statics.InjectorContainer.GetInstance<IConversations>();

        [Fact]
        public async Task List_IncomingChatSmsAndAsync_AppearInTheQueueWhileShown_AndTheOtherTabLoadsClosedOnes()
        {
            var list = await f.List();
            var chat = await f.Start(list, "chat");
            var sms = await f.Start(list, "sms");
            var async = await f.Start(list, "async");
            // An "sms" start arrives in the queue typed MTC. The other two kinds keep their own
            // names.
            Assert.Equal(ConversationTypeCommonEnum.Chat, list.ConversationsInQueue.First(c => c.ConversationId == chat).Type);
            Assert.Equal(ConversationTypeCommonEnum.MTC, list.ConversationsInQueue.First(c => c.ConversationId == sms).Type);
            Assert.Equal(ConversationTypeCommonEnum.Async, list.ConversationsInQueue.First(c => c.ConversationId == async).Type);

            // Switching tabs reloads asynchronously, so the test waits for IsBusy to clear before
            // it reads the tab state.
            list.ChangeTabCommand.Execute("other");
            await WaitFor(() => !list.IsBusy);
            Assert.False(list.CurrentlyShowingOpenConversations);
            // The closed tab sets this placeholder text. The rules tests show it is set even when
            // the list is not empty, so only the text is checked here.
            Assert.Equal("No closed conversations...", list.NoConversationsText);
            // The list is put back on the open tab so that later tests see open conversations.
            list.ChangeTabCommand.Execute("open");
            await WaitFor(() => list.CurrentlyShowingOpenConversations && !list.IsBusy);
        }

        [Fact]
        public async Task List_AChatTheCustomerEndedMovesToClosed_AndTheListsTimerClosesIt()
        {
            var list = await f.List();
            var chat = await f.Start(list, "chat");
            await f.Accept(list, chat);
            // Accept leaves the conversation page showing, so the list view model is fetched again
            // before the open list is checked.
            list = await f.List();
            await WaitFor(() => list.ConversationsListOpen.Any(c => c.ConversationId == chat));

            // The customer ends the chat through the customer-side endpoint with an empty body.
            await Customer($"conversations/{chat}/end", new { });
            // Both halves are awaited together, so the chat must be in the closed list and gone
            // from the open one at the same time.
            await WaitFor(() => list.ConversationsListClosed.Any(c => c.ConversationId == chat) && list.ConversationsListOpen.All(c => c.ConversationId != chat));
            // Shown again, the list's timer marks the ended chat closed.
            f.CurrentPage.SendDisappearing();
            list = await f.List();
            // IsClosed is read from the shared API model, where the list's timer sets it, and not
            // from the view model.
            await WaitFor(() => Api.ConversationsList.First(c => c.ConversationId == chat).IsClosed);
            await WaitFor(() => list.ConversationsListOpen.All(c => c.ConversationId != chat));
        }

        [Fact]
        public async Task AcceptAndDeny_TheServerGivesTheAcceptedToBob_AndTheDeniedLeavesTheQueue()
        {
            var list = await f.List();
            var denied = await f.Start(list, "chat");
            // Deny takes the conversation id as its command parameter.
            list.DenyConversationTappedCommand.Execute(denied);
            await WaitFor(() => list.ConversationsInQueue.All(c => c.ConversationId != denied));
            // A denied conversation goes back to the server with no agent, so its summary's agent
            // field becomes JSON null.
            await WaitFor(async () => (await Summary(denied)).GetProperty("agent").ValueKind == System.Text.Json.JsonValueKind.Null);

            var accepted = await f.Start(list, "sms");
            await f.Accept(list, accepted);
            Assert.IsType<ConversationPage>(f.CurrentPage);
            // The accepted conversation's summary reports it as answered.
            Assert.True((await Summary(accepted)).GetProperty("answered").GetBoolean());
        }

        [Fact]
        public async Task OpenConversation_ShowsTheTranscript_MarksItRead_AndCustomerLinesAndTypingArriveLive()
        {
            var list = await f.List();
            // The third argument is the customer's first line.
            var chat = await f.Start(list, "chat", "Do you deliver?");
            var conversation = await f.Accept(list, chat);
            // The opening transcript holds the customer's line, tagged with the Visitor source.
            Assert.Contains(conversation.MessagesEvents, m => m.Text == "Do you deliver?" && m.Source == MessageSource.Visitor);
            // Opening a conversation clears its unread count on the shared model.
            Assert.Equal(0, Api.ConversationsList.First(c => c.ConversationId == chat).UnreadMessageCount);

            // A message with only a "composing" state and no text reaches the app as a typing
            // signal.
            await Customer($"conversations/{chat}/messages", new { state = "composing" });
            await WaitFor(() => conversation.VisitorIsTyping);
            await Customer($"conversations/{chat}/messages", new { text = "To Springfield?" });
            // New lines are inserted at the front, so the newest message is the first one in
            // MessagesEvents.
            await WaitFor(() => conversation.MessagesEvents.FirstOrDefault()?.Text == "To Springfield?");
            // Single shows the live event and any reload did not both add the line.
            Assert.Single(conversation.MessagesEvents, m => m.Text == "To Springfield?");
        }

        [Fact]
        public async Task SendText_ReachesTheCustomer_AndItsReceiptMarksItSent()
        {
            var list = await f.List();
            var chat = await f.Start(list, "chat");
            var conversation = await f.Accept(list, chat);
            conversation.TextToSend = "Yes, it is.";
            conversation.SendTextCommand.Execute(null);

            // Sent is set only once the server's receipt comes back, so the test waits for it.
            await WaitFor(() => conversation.MessagesEvents.Any(m => m.Text == "Yes, it is." && m.SentMessageStatus == SentMessageStatusType.Sent));
            // A successful send empties the message box.
            Assert.Equal(string.Empty, conversation.TextToSend);
            // Customer called with only a path reads the transcript. In it, the agent's lines
            // carry the speakerRole "Agent".
            var transcript = (await Customer($"conversations/{chat}/messages")).GetProperty("messages").EnumerateArray();
            Assert.Contains(transcript, m => m.GetProperty("speakerRole").GetString() == "Agent" && m.GetProperty("text").GetString() == "Yes, it is.");
        }

        [Fact]
        public async Task SendText_AFailedSendIsRetried_ThenOfferedForResend_AndResent()
        {
            // The test edits the server's state directly, which needs a server running in this
            // process. Elsewhere f.Server is used with ?., since it can be null.
            Assert.NotNull(f.Server);
            var list = await f.List();
            var chat = await f.Start(list, "chat");
            var conversation = await f.Accept(list, chat);
            var customer = f.Server.State.FindConversation(chat).CustomerId;
            // While the customer is on the server's blacklist every send fails, so the app's
            // retries run out.
            f.Server.State.BlacklistedCustomers.Add(customer);
            conversation.TextToSend = "Are you there?";
            conversation.SendTextCommand.Execute(null);
            // Declared outside the lambda so that the WaitFor predicate can assign it and the
            // later steps can use it.
            var message = (MessageEventCommon)null;
            await WaitFor(() => (message = conversation.MessagesEvents.FirstOrDefault(m => m.Text == "Are you there?")) != null);
            // A longer wait than usual, since the status reaches FailedPermanantly only after
            // every retry has failed.
            await WaitFor(() => message.SentMessageStatus == SentMessageStatusType.FailedPermanantly, 25);

            f.Server.State.BlacklistedCustomers.Remove(customer);
            // Taking the customer off the blacklist first lets the resend get through. The queued
            // answer confirms the resend prompt.
            f.Answers.Enqueue("Resend");
            conversation.ResendFailedMessageCommand.Execute(message);
            await WaitFor(() => message.SentMessageStatus == SentMessageStatusType.Sent);
            var transcript = (await Customer($"conversations/{chat}/messages")).GetProperty("messages").EnumerateArray();
            // Single shows that the failed attempts left nothing behind and the resend delivered
            // exactly one copy.
            Assert.Single(transcript, m => m.GetProperty("text").GetString() == "Are you there?");
        }

        [Fact]
        public async Task SendPhoto_UploadsToS3_SendsItsAddress_AndTheFullScreenPageShowsIt()
        {
            var list = await f.List();
            var chat = await f.Start(list, "chat");
            var conversation = await f.Accept(list, chat);
            // The Guid in the file name keeps runs from clashing in the shared temp folder.
            var photo = Path.Combine(Path.GetTempPath(), $"convjobs-{Guid.NewGuid():N}.png");
            File.WriteAllBytes(photo, new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 });
            // The next photo the app picks returns this file.
            CrossMedia.NextPhotoPath = photo;

            conversation.SendPhotoCommand.Execute(null);
            MessageEventCommon image = null;
            // The image message is found by IsImageMessage, and its Text holds the uploaded file's
            // address.
            await WaitFor(() => (image = conversation.MessagesEvents.FirstOrDefault(m => m.IsImageMessage)) != null);
            Assert.StartsWith("http://localhost:5080/", image.Text);
            // The server's "received" report lists each upload's key. The image address must end
            // with one of those keys.
            var uploads = (await Get("received")).GetProperty("s3").EnumerateArray();
            Assert.Contains(uploads, u => image.Text.EndsWith("/" + u.GetProperty("key").GetString()));

            // The bubble control is built with the same address. Its first gesture recognizer's
            // command is what opens the full-screen page.
            var bubble = new ClickableImage { Source = ImageSource.FromUri(new Uri(image.Text)) };
            var fullScreen = await f.Open<FullScreenImageViewModel>(((TapGestureRecognizer)bubble.GestureRecognizers[0]).Command);
            // The full-screen page shows exactly the address that was sent.
            Assert.Equal(image.Text, ((UriImageSource)fullScreen.ImageSource).Uri.ToString());
        }

        [Fact]
        public async Task Shortcuts_AgentMerchantAndIndustryOnesAreListed_AndChoosingOneFillsTheMessageBox()
        {
            var list = await f.List();
            var chat = await f.Start(list, "chat");
            var conversation = await f.Accept(list, chat);
            // The shortcuts panel opens at once, so this flag is checked without waiting.
            conversation.ShowShortcutsCommand.Execute(null);
            Assert.True(conversation.ShowShortCuts);

            // The accordion is found by walking the current page's logical tree.
            var accordion = Descendants(f.CurrentPage).OfType<ShortcutsAccordion>().Single();
            // Sections load asynchronously, so the test waits for at least four before it reads
            // the headers.
            await WaitFor(() => accordion.Children.Count >= 4);
            // The three sections checked below are the agent, merchant and industry groups.
            var headers = accordion.Children.OfType<AccordionItem>().Select(i => i.HeaderText).ToList();
            Assert.Contains("GREETINGS", headers);
            Assert.Contains("NORTHWIND MOTORS", headers);
            Assert.Contains("SALES", headers);

            var greetings = accordion.Children.OfType<AccordionItem>().First(i => i.HeaderText == "GREETINGS");
            // The section is expanded first, as a user would, before its labels are searched.
            greetings.IsExpanded = true;
            var shortcut = Descendants(greetings).OfType<Label>().First(l => l.Text == "Hi there!");
            ((TapGestureRecognizer)shortcut.GestureRecognizers[0]).Command.Execute(null);
            // Choosing a shortcut copies its text into the box and closes the panel.
            Assert.Equal("Hi there!", conversation.TextToSend);
            Assert.False(conversation.ShowShortCuts);
        }

        [Fact]
        public async Task ConsumerInfo_IsShownFromTheActionMenu_AndAnEditIsSavedToTheServer()
        {
            var list = await f.List();
            var sms = await f.Start(list, "sms");
            var conversation = await f.Accept(list, sms);
            // This answer picks the menu entry that the action menu prompt offers.
            f.Answers.Enqueue("View Consumer Info");
            // Open runs the command and returns the view model of the page it shows.
            var info = await f.Open<ConsumerInfoViewModel>(conversation.ActionMenuTappedCommand);
            // The consumer's fields load after the page opens.
            await WaitFor(() => info.FirstName == "Dana");
            info.Email = "dana@customer.example";
            // Picked as a user picks, in the page's own picker.
            Descendants(f.CurrentPage).OfType<Picker>().First(p => p.Items.Contains("FORD")).SelectedItem = "FORD";
            // Going back saves the edit. The banner and a cleared IsBusy confirm that the server
            // took it.
            await f.Back();
            await WaitFor(() => !info.IsBusy && BannerShows("Consumer information successfully updated."));

            // The visitor name opens the same page, reloaded from the server, so the values below
            // prove the save.
            var again = await f.Open<ConsumerInfoViewModel>(conversation.VisitorNameTappedCommand);
            await WaitFor(() => again.FirstName == "Dana");
            Assert.Equal("dana@customer.example", again.Email);
            Assert.Equal("FORD", again.VoIMake);
            // The contact preference the server keeps (Phone) shows in its picker.
            Assert.Equal("Phone", Descendants(f.CurrentPage).OfType<Picker>().First().SelectedItem);
        }

        [Fact]
        public async Task Transfer_ToAnAgentAndToADepartment_HandsTheConversationOver()
        {
            // A second agent is signed in so that there is an online target to hand the
            // conversation to.
            var carol = await SignIn("carol");
            try
            {
                var list = await f.List();
                // The two passes hand over once by agent id and once by department id, and both
                // expect the same agent to hold the conversation in the end.
                foreach (var (target, pick) in new[] { ("carol", (Action<TransferConversationViewModel>)(t => t.AgentTappedCommand.Execute(103))), ("carol", t => t.DepartmentTappedCommand.Execute(2)) })
                {
                    var sms = await f.Start(list, "sms");
                    var conversation = await f.Accept(list, sms);
                    f.Answers.Enqueue("Transfer");
                    var transfer = await f.Open<TransferConversationViewModel>(conversation.ActionMenuTappedCommand);
                    // Departments and agents load after the page opens.
                    await WaitFor(() => transfer.TransferDepartments.Any(d => d.Name == "Service"));
                    Assert.Contains(transfer.TransferAgents, a => a.Name == "Carol Chen");
                    pick(transfer);
                    // The handover is confirmed in the server's summary, not only in the app.
                    await WaitFor(async () => (await Summary(sms)).GetProperty("agent").GetString() == target);
                    // The server ends it on bob's list; the list drops it before bob goes back to it.
                    await WaitFor(() => !list.ConversationsListOpen.Any(c => c.ConversationId == sms));
                    // The list is fetched again so that the next pass starts from the list page.
                    list = await f.List();
                }
            }
            finally
            {
                // The second agent signs out in finally, so a failed assertion cannot leave it
                // online for later tests.
                await carol.DisconnectAsync();
            }
        }

        [Fact]
        public async Task Forward_ToAnOnlineAgent_HandsTheChatOver()
        {
            var carol = await SignIn("carol");
            try
            {
                var list = await f.List();
                // The merchant id decides whose agents the forward list offers.
                var chat = await f.Start(list, "chat", merchantId: 502);
                var conversation = await f.Accept(list, chat);
                f.Answers.Enqueue("Forward");
                var forward = await f.Open<ForwardConversationViewModel>(conversation.ActionMenuTappedCommand);
                // Online agents arrive asynchronously. The one picked is then tapped by its ImId.
                await WaitFor(() => forward.OnlineAgents.Any(a => a.Name.StartsWith("Carol")));
                forward.AgentTappedCommand.Execute(forward.OnlineAgents.First(a => a.Name.StartsWith("Carol")).ImId);
                await WaitFor(async () => (await Summary(chat)).GetProperty("agent").GetString() == "carol");
            }
            finally
            {
                await carol.DisconnectAsync();
            }
        }

        [Fact]
        public async Task EndThenClose_EndsTheChatOnTheServer_AndClosesItInTheApp()
        {
            var list = await f.List();
            var chat = await f.Start(list, "chat");
            var conversation = await f.Accept(list, chat);
            // Two answers are queued: the menu choice, then the confirmation.
            f.Answers.Enqueue("End Conversation");
            f.Answers.Enqueue("End Conversation");
            conversation.ActionMenuTappedCommand.Execute(null);
            // The server records who ended the chat, and here that is the agent.
            await WaitFor(async () => (await Summary(chat)).GetProperty("endedBy").GetString() == "agent");
            // The app marks the conversation terminated once it has finished working.
            await WaitFor(() => conversation.IsTerminated && !conversation.IsBusy);

            // Closing asks whether to save, and this answer says Save.
            f.Answers.Enqueue("Close");
            f.Answers.Enqueue("Save");
            conversation.ActionMenuTappedCommand.Execute(null);
            // Closing returns to the main page.
            await WaitFor(() => f.CurrentPage is MainPage);
            Assert.True(Api.ConversationsList.First(c => c.ConversationId == chat).IsClosed);
        }

        [Fact]
        public async Task PauseAndClose_PausesTheAsyncConversationOnTheServer_AndClosesIt()
        {
            var list = await f.List();
            var async = await f.Start(list, "async");
            var conversation = await f.Accept(list, async);
            // Three answers are used in order: the menu choice, the confirmation, then the save
            // prompt.
            f.Answers.Enqueue("Pause");
            f.Answers.Enqueue("Pause");
            f.Answers.Enqueue("Save");
            conversation.ActionMenuTappedCommand.Execute(null);
            await WaitFor(() => f.CurrentPage is MainPage);
            // Pausing is recorded on the server and also closes the conversation in the app.
            Assert.True((await Summary(async)).GetProperty("paused").GetBoolean());
            Assert.True(Api.ConversationsList.First(c => c.ConversationId == async).IsClosed);
        }

        [Fact]
        public async Task Blacklist_TheServerRefusesTheCustomersNextConversation()
        {
            var list = await f.List();
            var sms = await f.Start(list, "sms");
            var conversation = await f.Accept(list, sms);
            // The menu choice, then the confirmation.
            f.Answers.Enqueue("Blacklist Consumer");
            f.Answers.Enqueue("Blacklist");
            conversation.ActionMenuTappedCommand.Execute(null);
            await WaitFor(() => f.CurrentPage is MainPage);

            // A new conversation from the same phone is refused with an error in the response
            // body.
            var refused = await Customer("conversations", new { type = "sms", agent = "bob", name = "Dana Doe", phone = "+15550001111", text = "Hello again" });
            Assert.Equal("This customer is blacklisted.", refused.GetProperty("error").GetString());
            // The server's blacklisted phones are cleared so later tests can use this number
            // again. With no server in this process the call is skipped.
            f.Server?.State.BlacklistedPhones.Clear();
        }

        [Fact]
        public async Task StartTextConversation_FromTheNewConversationButton_ReachesTheCustomer_AndARefreshListsIt()
        {
            var list = await f.List();
            var start = await f.Open<StartTextConversationViewModel>(list.NewConversationTappedCommand);
            // The number is typed with formatting, and the server stores its digits only: "(555)
            // 444-3322" becomes "5554443322".
            start.CustomerPhoneNumber = "(555) 444-3322";
            start.CustomerFirstName = "Tom";
            start.CustomerLastName = "Tester";
            start.CompanyName = "Tester Logistics";
            start.SendCommand.Execute(null);
            // The result view appears once the send finishes.
            await WaitFor(() => !start.IsBusy && start.ShowResult);
            Assert.Equal("Your text has been sent", start.SuccessFailMessage);

            // The last match is taken, since earlier runs may have sent to the same number.
            var sent = (await Customer("conversations")).EnumerateArray().Last(c => c.GetProperty("customerPhone").GetString() == "5554443322");
            var visitId = sent.GetProperty("visitId").GetInt32();
            // With the result showing, the send command returns to the main page.
            start.SendCommand.Execute(null);
            await WaitFor(() => f.CurrentPage is MainPage);
            // A manual refresh is needed to bring the sent conversation into the open list.
            list.RefreshConversationsCommand.Execute(null);
            await WaitFor(() => list.ConversationsListOpen.Any(c => c.ConversationId == visitId));
        }

        [Fact]
        public async Task NewConversationWhileAsleep_ShowsANotification_AndTappingItOpensTheList()
        {
            var list = await f.List();
            var first = await f.Start(list, "sms");
            await f.Accept(list, first);
            // The app's notifications share one id, so a new one replaces one still in the shade.
            var shown = NotificationCenter.Current.ShownNotifications;
            NotificationRequest notification = null;
            var reload = new ReloadProbe();
            // While the app sleeps, a new conversation raises a notification instead of updating
            // the list.
            f.App.SendSleep();
            try
            {
                await Customer("conversations", new { type = "sms", agent = "bob", name = "Nina Night", phone = "+15557654321", text = "Open tomorrow?" });
                // The app's notifications carry "conversations" as their returning data.
                await WaitFor(() => (notification = NotificationCenter.Current.ShownNotifications.Except(shown).FirstOrDefault(n => n.ReturningData == "conversations")) != null);
            }
            finally
            {
                // The probe subscribes before the resume so that it cannot miss the reload the
                // resume starts.
                Api.SubscribeToConversations(reload);
                f.App.SendResume();
            }
            // Tapping the notification opens the list on the main page.
            NotificationCenter.Current.Tap(notification);
            await WaitFor(() => f.CurrentPage is MainPage);
            // The resume reloads the list from the server; a conversation started before that
            // answer lands would be replaced by it, so the next test waits for it here.
            await WaitFor(() => reload.Done);
            // The probe is unsubscribed so it does not stay on the shared conversations model.
            Api.UnsubscribeFromConversations(reload);
        }

        /// <summary>Tells when a whole list has been loaded.</summary>
        private class ReloadProbe : IConversationsSubscriber
        {
            /// <summary>
            /// Volatile because a subscriber callback sets it while the test's polling reads it.
            /// </summary>
            public volatile bool Done;
            /// <summary>
            /// Only a whole-list load sets Done. Single additions, removals and changes are
            /// ignored.
            /// </summary>
            public void OnConversationsAdded(System.Collections.Generic.List<ConversationCommonModel> conversations) => Done = true;
            public void OnConversationAdded(ConversationCommonModel conversation) { }
            public void OnConversationRemoved(ConversationCommonModel conversation) { }
            public void OnConversationDetailsChanged(ConversationCommonModel conversation) { }
        }

        [Fact]
        public async Task Pushes_DoWhatPushHandlerSetsOut()
        {
            var list = await f.List();
            var sms = await f.Start(list, "sms");
            await f.Accept(list, sms);
            // The handler is created directly and driven with hand-built payload dictionaries. The
            // second argument says whether the push was tapped.
            var push = new PushHandler();

            // A conversation start away from the list: a banner that leads back to the list.
            push.HandleNotification(new System.Collections.Generic.Dictionary<string, string> { ["payloadType"] = "conversationStart", ["vid"] = sms.ToString() }, false);
            await WaitFor(() => BannerShows("Customer Initiated Chat"));
            // A tapped SMS message push for a listed conversation: a banner naming the customer.
            push.HandleNotification(new System.Collections.Generic.Dictionary<string, string> { ["payloadType"] = "mtcMessage", ["visitId"] = sms.ToString(), ["customerName"] = "Dana Doe" }, true);
            // A longer wait, since the tapped push must look up the conversation first.
            await WaitFor(() => BannerShows("New Message From: Dana Doe"), 15);
            // A tapped async push for a conversation the agent doesn't have: "not available".
            push.HandleNotification(new System.Collections.Generic.Dictionary<string, string> { ["payloadType"] = "asyncConversationMessage", ["visitId"] = "999999", ["customerName"] = "Ann Other" }, true);
            await WaitFor(() => BannerShows(NotAvailable), 15);

            // Login alert and nudge: a "time to get online" banner only while the agent is not online.
            var agent = Statics.InjectorContainer.GetInstance<IAgent>();
            // The check below relies on the agent being online at the start.
            Assert.Equal(AvailabilityStatus.Online, agent.CurrentStatus);
            // While the agent is online, a login alert shows no banner. The check runs right away,
            // since the banner would open during the call.
            push.HandleNotification(new System.Collections.Generic.Dictionary<string, string> { ["payloadType"] = "loginAlert", ["autoLogin"] = "1" }, false);
            Assert.False(BannerShows(TimeToGetOnline));
            // The agent goes offline so that the nudge has a reason to show the banner.
            agent.SetAvailabilityStatus(AvailabilityStatus.Offline);
            try
            {
                await WaitFor(() => agent.CurrentStatus != AvailabilityStatus.Online);
                push.HandleNotification(new System.Collections.Generic.Dictionary<string, string> { ["payloadType"] = "nudge", ["autoLogin"] = "0" }, false);
                // Checked without waiting, since the banner opens within the handler call.
                Assert.True(BannerShows(TimeToGetOnline));
            }
            finally
            {
                // The next test's customer finds bob available only once the server has his presence.
                agent.SetAvailabilityStatus(AvailabilityStatus.Online);
                // The test waits for Online to come back rather than only setting it.
                await WaitFor(() => agent.CurrentStatus == AvailabilityStatus.Online);
            }
        }

        [Fact]
        public async Task SleepAndResume_DisconnectAfterTheGracePeriod_AndReconnect_AndADroppedConnectionIsRestored()
        {
            // The list is shown first so that the app starts connected.
            await f.List();
            var agent = Statics.InjectorContainer.GetInstance<IAgent>();
            f.App.SendSleep();
            // Up to 30 for the grace period after sleep to pass and the connection to drop.
            await WaitFor(() => !agent.IsConnected(), 30);
            f.App.SendResume();
            // Resuming reconnects.
            await WaitFor(() => agent.IsConnected(), 15);

            // A dropped connection (the server's side going away) is seen and restored; the
            // reconnect can be quicker than a poll of IsConnected, so the drop is read from the event.
            var dropped = false;
            // Using |= latches the flag, so a later Online status cannot clear a drop that was
            // already seen.
            agent.CurrentAvailabilityStatusChanged += (s, e) => dropped |= e.NewStatus == AvailabilityStatus.Offline;
            // The server disconnects the agent from its own side.
            await Customer("agents/bob/disconnect", new { });
            await WaitFor(() => dropped);
            // Up to 45 for the app to reconnect, leave offline mode and report Online.
            await WaitFor(() => agent.IsConnected() && !f.App.AppIsInOfflineMode && agent.CurrentStatus == AvailabilityStatus.Online, 45);
        }

        /// <summary>
        /// A depth-first, pre-order walk: each logical child comes before its own descendants, and
        /// an element with no children adds nothing.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Element> Descendants(Element element) =>
            ((IElementController)element).LogicalChildren.SelectMany(c => new[] { c }.Concat(Descendants(c)));

        /// <summary>
        /// Only open popups with content are searched. The content itself is included, and a label
        /// must match the text exactly.
        /// </summary>
        private static bool BannerShows(string text) =>
            RadPopup.OpenPopups.Any(p => p.IsOpen && p.Content != null && new[] { (Element)p.Content }.Concat(Descendants(p.Content)).OfType<Label>().Any(l => l.Text == text));
    }
}
