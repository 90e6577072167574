/*
 * Keeps the app's in-memory list of conversations and their messages, updates them from XMPP
 * gateway events and from the conversation API, and tells subscribers what changed. Gateway events
 * are passed through a one-at-a-time gate. The IQ handler reads the query namespace and turns the
 * payload into a typed object, which then creates, ends or updates conversations. Chat messages,
 * system messages and echoes of the agent's own messages all go through one message handler. That
 * handler drops duplicates by id and keeps each conversation's last-message text, times and unread
 * count in line with the stored messages. Conversation subscribers get Added, Removed,
 * DetailsChanged or bulk-added calls, and message subscribers get new messages or chat-state
 * changes, either for every conversation or for one.
 */
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Helpers;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Common.PubSub;
using ZALLEVEX.Platforms.Connect.APIs.Conversation.Connect;
using ZALLEVEX.Platforms.Connect.Xmpp.Enums;
using ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs;
using ZALLEVEX.Xamarin.Converters;
using ZALLEVEX.Xamarin.Helpers;
using ZALLEVEX.Xamarin.Interfaces;
using Matrix;
using Matrix.Extensions.Client.UserSearch;
using Matrix.Xml;
using Matrix.Xmpp;
using Matrix.Xmpp.Base;
using Matrix.Xmpp.Last;
using Matrix.Xmpp.Register;
using Matrix.Xmpp.Search;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace ZALLEVEX.Platforms.Connect.Implementations
{
    /// <summary>
    /// Implements IConversations by mixing pushed XMPP events with pulled API calls; both paths
    /// work on the same ConversationsList and Messages.
    /// </summary>
    public class Conversations : IConversations
    {
        /// <summary>
        /// Listeners for conversation-level changes; each one gets every conversation notification.
        /// </summary>
        private readonly List<IConversationsSubscriber> conversationsSubscribers = new List<IConversationsSubscriber>();
        /// <summary>
        /// Every conversation the app currently knows about; the lookups below match entries by
        /// ConversationId, and some also match by Type.
        /// </summary>
        public List<ConversationCommonModel> ConversationsList { get; private set; }

        /// <summary>
        /// Each entry pairs a message subscriber with an optional conversation id; a null id means
        /// the subscriber hears about every conversation.
        /// </summary>
        private readonly List<MessageSubscriberSubscription> messageSubscribers = new List<MessageSubscriberSubscription>();
        /// <summary>
        /// Every message held in memory, for all conversations, in the order it arrived; the
        /// duplicate check, date labels and unread counts all read from here.
        /// </summary>
        public List<MessageEventCommon> Messages { get; private set; }

        // Held by each gateway event while it runs, and by the start and alert work that goes on
        // on the pool, so no two of them change the lists at once.
        private readonly SemaphoreSlim handlersGate = new SemaphoreSlim(1, 1);

        public Conversations()
        {
            // Both gateway events are wrapped so that only one handler at a time can change
            // ConversationsList or Messages.
            CurrentSession.XmppGateway.IqEvent += (sender, iq) => RunAlone(() => XmppGateway_IqEvent(sender, iq));
            CurrentSession.XmppGateway.NewMessageEvent += (sender, message) => RunAlone(() => XmppGateway_NewMessageEvent(sender, message));

            // Both lists are created here so handlers can look things up at once; GetConversations
            // later swaps ConversationsList for the server's list.
            ConversationsList = new List<ConversationCommonModel>();
            Messages = new List<MessageEventCommon>();
        }

        /// <summary>
        /// Runs a synchronous handler while holding the gate. SemaphoreSlim is not reentrant, so
        /// code that already holds the gate must call handlers directly, as the SystemMessage case
        /// does with the message handler; calling RunAlone again from inside would block for good.
        /// </summary>
        private void RunAlone(Action handler)
        {
            handlersGate.Wait();
            try
            {
                handler();
            }
            finally
            {
                handlersGate.Release();
            }
        }

        /// <summary>
        /// Async version of RunAlone used by work queued onto the pool; the gate is held across
        /// every await in the handler, including the logo lookup.
        /// </summary>
        private async Task RunAloneAsync(Func<Task> handler)
        {
            await handlersGate.WaitAsync();
            try
            {
                await handler();
            }
            finally
            {
                handlersGate.Release();
            }
        }

        /// <summary>
        /// Sends one inbound IQ to its handling by the namespace of the first element in its query;
        /// the payload is turned into a typed IQ object with GetObjectFromIq.
        /// </summary>
        private void XmppGateway_IqEvent(object sender, Iq iq)
        {
            // The null-conditional chain gives null when the IQ has no query or no child element,
            // and that case goes to the else branch.
            var ns = iq.Query?.FirstElement?.GetDefaultNamespace()?.NamespaceName;

            if (ns != null)
            {
                switch (ns)
                {
                    // A new chat conversation offered to this agent.
                    case "jabber:iq:cao:ConversationStart":

                        // The returned task is not awaited, so this handler returns before the
                        // conversation is added, and exceptions inside the task are not seen here.
                        // The task waits for the gate this handler holds.
                        var t = Task.Run(async () => {
                            await RunAloneAsync(() => ConversationStartEvent(GetObjectFromIq<ConversationStartIq>(iq)));
                        });

                        break;

                    // The consumer left; the conversation id is carried in the resource part of
                    // the sender address.
                    case "jabber:iq:cao:CustomerTerminate":

                        GetObjectFromIq<CustomerTerminateIq>(iq);

                        // int.Parse throws a FormatException if the resource is not numeric, and
                        // the rest of this case is then skipped.
                        var conversationId = int.Parse(((XmppXElementWithAddress)iq).From.Resource);

                        var conversationToTerminate = ConversationsList.FirstOrDefault(c => c.ConversationId == conversationId);
                        // A terminate for a conversation that is not in the list is ignored, with
                        // no notification.
                        if (conversationToTerminate == null) return;

                        // An unanswered conversation is removed and Removed is raised. The same
                        // object is still marked terminated and sent as DetailsChanged below.
                        if (!conversationToTerminate.IsConversationAnswered)
                        {
                            //This is the case when agent is not notified there is a new incoming conversation.
                            //It could be a conversation that wasn't answered by the consumer when there are more agents,
                            //or it could be a conversation that was answered by one agent.

                            //The right UI behaviour is to remove the conversation from the list altogether.
                            ConversationsList.Remove(conversationToTerminate);
                            NotifyConversationSubscribers(conversationToTerminate, ConversationsNotificationType.Removed);
                        }

                        // Terminated conversations stay in the list when they were answered, so
                        // the agent can still see them; only the fields change.
                        conversationToTerminate.Status = ConversationStatus.Terminated;
                        conversationToTerminate.IsTerminatedByConsumer = true;
                        conversationToTerminate.LastActivity = DateTime.Now;
                        // Unread count is cleared so the terminated conversation shows no badge.
                        conversationToTerminate.UnreadMessageCount = 0;

                        NotifyConversationSubscribers(conversationToTerminate, ConversationsNotificationType.DetailsChanged);

                        // A local banner naming the visitor is shown each time a known
                        // conversation is terminated, whether or not it was answered.
                        App.ShowLocalNotification(string.Format(AppResources.conversations_notification_conversationendedwith, conversationToTerminate.VisitorName), null, null, false, false);

                        break;

                    // Server-sent system text is turned into a normal message event so it goes
                    // through the same storage and notification path as chat messages.
                    case "jabber:iq:cao:SystemMessage":

                        var systemMessageIq = GetObjectFromIq<SystemMessageIq>(iq);

                        // The IQ id is used as the message id, so if the same system IQ arrives
                        // again it only takes the state-only branch of the message handler.
                        var message = new MessageEventCommon
                        {
                            MessageId = ((XmppXElementWithAddressAndId)iq).Id,
                            ConversationId = int.Parse(((XmppXElementWithAddress)iq).From.Resource),
                            DateSent = DateTime.Now,
                            Type = MessageEventType.Text,
                            Text = systemMessageIq.Text,
                            Source = MessageSource.System,
                            State = ChatStateCommon.Gone
                        };

                        // Called directly, not through RunAlone, because this handler already
                        // holds the gate.
                        XmppGateway_NewMessageEvent(this, message);

                        break;

                    case "jabber:iq:cao:ConversationStartEx":

                        GetObjectFromIq<ConversationStartExIq>(iq);

                        break;

                    // Alerts are handled on the pool through the gate, like conversation starts;
                    // this handler returns before the alert is applied.
                    case "jabber:iq:cao:Alert":

                        var t3 = Task.Run(async () => {
                            await RunAloneAsync(() => AlertIQEvent(GetObjectFromIq<AlertIq>(iq)));
                        });

                        break;

                    case "jabber:iq:cao:GetCustomerProfile":

                        GetObjectFromIq<GetCustomerProfileIq>(iq);

                        break;

                    case "jabber:iq:cao:Terminate":

                        GetObjectFromIq<TerminateIq>(iq);

                        break;

                    case "jabber:iq:cao:SendAsyncMessage":

                        GetObjectFromIq<SendAsyncMessageIq>(iq);

                        break;

                    case "jabber:iq:cao:EndTextConversation":

                        // A text conversation ended on the server side is removed from the list
                        // only when its id and MTC type both match.
                        EndTextConversation(GetObjectFromIq<EndTextConversationIq>(iq));

                        break;

                    case "jabber:iq:cao:EndAsyncMessageConversation":

                        // An async-message conversation ended on the server side is removed only
                        // when its id and Async type both match.
                        EndAsyncMessageConversation(GetObjectFromIq<EndAsyncMessageConversationIq>(iq));

                        break;

                    case "jabber:iq:cao:SetCustomerProfile":

                        GetObjectFromIq<SetCustomerProfileIq>(iq);

                        break;

                    case "jabber:iq:cao:SendAsyncMessageStatus":

                        GetObjectFromIq<SendAsyncMessageStatusIq>(iq);

                        break;

                    case "jabber:iq:cao:GetFTPCredentials":

                        GetObjectFromIq<GetFTPCredentialsIq>(iq);

                        break;

                    case "jabber:iq:cao:OnlineAgentList":

                        GetObjectFromIq<OnlineAgentListIq>(iq);

                        break;

                    case "jabber:iq:cao:Blacklist":

                        GetObjectFromIq<BlacklistIq>(iq);

                        break;

                    case "jabber:iq:cao:GetInProgressConversationsForAgent":

                        GetObjectFromIq<GetInProgressConversationsForAgentIq>(iq);

                        break;

                    case "jabber:iq:cao:StartTextConversation":

                        GetObjectFromIq<StartTextConversationIq>(iq);

                        break;

                    case "jabber:iq:cao:GetAgentManager":

                        GetObjectFromIq<GetAgentManagerIq>(iq);

                        break;

                    case "jabber:iq:cao:GetAgentTransferList":

                        GetObjectFromIq<GetAgentTransferListIq>(iq);

                        break;

                    case "jabber:iq:cao:GetDepartmentTransferList":

                        GetObjectFromIq<GetDepartmentTransferListIq>(iq);

                        break;

                    case "jabber:iq:cao:AgentTransfer":

                        GetObjectFromIq<AgentTransferIq>(iq);

                        break;

                    case "jabber:iq:cao:DepartmentTransfer":

                        GetObjectFromIq<DepartmentTransferIq>(iq);

                        break;

                    case "jabber:iq:cao:ConsumerStoppedMTC":

                        GetObjectFromIq<ConsumerStoppedMTCIq>(iq);

                        break;

                    case "jabber:iq:caomobile:ReflectPresence":

                        // The reply is only logged to analytics with its success flag and text;
                        // conversation state is not changed.
                        var a = GetObjectFromIq<ReflectPresenceIq>(iq);
                        App.AddAnalyticsDebugEvent("XMPP.SendReflectPresence Iq Received", new Dictionary<string, string> { { "Success", a.Success.ToString() }, { "Text", a.Text } });

                        break;

                    // Namespaces not listed above are logged to analytics; Debugger.Break pauses
                    // only when a debugger is attached.
                    default:

                        Debugger.Break();
                        App.AddAnalyticsDebugEvent("XMPP.Unknown Iq Received", new Dictionary<string, string> { { "iq ns", ns } });

                        break;
                }
            }
            else
            {
                // Reached when the IQ has no query payload; the logged namespace value is null.
                Debugger.Break();
                App.AddAnalyticsDebugEvent("XMPP.Unknown Iq Received", new Dictionary<string, string> { { "iq ns", ns } });
            }
        }

        #region Conversations

        /// <summary>
        /// The same subscriber can be added more than once and will then be notified once per
        /// entry.
        /// </summary>
        public void SubscribeToConversations(IConversationsSubscriber subscriber) => conversationsSubscribers.Add(subscriber);

        /// <summary>
        /// List.Remove drops only the first matching entry and does nothing if the subscriber is
        /// absent.
        /// </summary>
        public void UnsubscribeFromConversations(IConversationsSubscriber subscriber) => conversationsSubscribers.Remove(subscriber);

        public void UnsubscribeAllFromConversations() => conversationsSubscribers.Clear();

        /// <summary>
        /// Sends one conversation change to every subscriber, using the callback that matches the
        /// notification type; any other type value calls nothing.
        /// </summary>
        private void NotifyConversationSubscribers(ConversationCommonModel conversation, ConversationsNotificationType notificationType)
        {
            // Loops over a copy, so a subscriber may subscribe or unsubscribe during its callback
            // without breaking the loop.
            foreach (var subscriber in conversationsSubscribers.ToList())
            {
                switch (notificationType)
                {
                    case ConversationsNotificationType.Added:
                        subscriber.OnConversationAdded(conversation);
                        break;

                    case ConversationsNotificationType.Removed:
                        subscriber.OnConversationRemoved(conversation);
                        break;

                    case ConversationsNotificationType.DetailsChanged:
                        subscriber.OnConversationDetailsChanged(conversation);
                        break;
                }
            }
        }
        /// <summary>
        /// Bulk form used when a set of conversations arrives at once; subscribers get the whole
        /// list in one OnConversationsAdded call.
        /// </summary>
        private void NotifyConversationSubscribers(List<ConversationCommonModel> conversations)
        {
            foreach (var subscriber in conversationsSubscribers.ToList())
            {
                subscriber.OnConversationsAdded(conversations);
            }
        }

        /// <summary>
        /// Replaces the local list with the server's list, then reports as Removed every local
        /// conversation the server no longer returns.
        /// </summary>
        public async Task GetConversations()
        {
            using (var conversationAPI = new API())
            {
                var responseConversations = await conversationAPI.GetConversations();

                //Check for conversations how got terminated while the app was closed
                var terminatedConversations = new List<ConversationCommonModel>();
                // Example: local ids {1,2,3} and server ids {2,3,4} mean conversation 1 is
                // collected here, the list becomes {2,3,4}, subscribers get all three as added,
                // and then get Removed for 1.
                if (ConversationsList != null)
                {
                    foreach (var conv in ConversationsList)
                    {
                        if (!responseConversations.Any(x => x.ConversationId == conv.ConversationId))
                        {
                            terminatedConversations.Add(conv);
                        }
                    }
                }

                // The whole list is swapped, so local-only fields on the old objects, such as
                // loaded-transcript flags, are not carried over.
                ConversationsList = responseConversations;
                NotifyConversationSubscribers(ConversationsList);

                // Removals are sent after the bulk add so subscribers rebuild from the new list
                // first and then drop the ones that went away.
                foreach (var conversation in terminatedConversations)
                {
                    NotifyConversationSubscribers(conversation, ConversationsNotificationType.Removed);
                }
            }
        }

        /// <summary>
        /// Merges conversations from a second API call into the list without duplicating ids and
        /// notifies subscribers only about the ones that were new.
        /// </summary>
        public async Task GetOtherConversations()
        {
            using (var conversationAPI = new API())
            {
                var otherConversationsList = await conversationAPI.GetOtherConversations();

                // When no list exists yet, the result becomes the list with no notification.
                if (ConversationsList == null)
                {
                    ConversationsList = otherConversationsList;
                }
                else
                {
                    var newOtherConversations = new List<ConversationCommonModel>();

                    foreach (var otherConversation in otherConversationsList)
                    {
                        // Example: existing ids {1,2} and fetched ids {2,5} mean only 5 is
                        // appended and only [5] is sent to subscribers.
                        if (!ConversationsList.Exists(x => x.ConversationId == otherConversation.ConversationId))
                        {
                            newOtherConversations.Add(otherConversation);
                        }
                    }

                    ConversationsList.AddRange(newOtherConversations);
                    NotifyConversationSubscribers(newOtherConversations);
                }
            }
        }

        /// <summary>
        /// Accepts a conversation by its type and, on success, marks the list entry with the same
        /// id as answered and assigned.
        /// </summary>
        public async Task<bool> AcceptConversation(ConversationCommonModel conversation)
        {
            var success = false;

            // For chat, the accept is sent over XMPP with no reply awaited, so success is assumed.
            if (conversation.Type == ConversationTypeCommonEnum.Chat)
            {
                CurrentSession.XmppGateway.AcceptConversation(conversation);
                success = true;
            }
            else if (conversation.Type == ConversationTypeCommonEnum.MTC || conversation.Type == ConversationTypeCommonEnum.Async)
            {
                // MTC and Async conversations are accepted through the API, and its result decides
                // success; any other type stays false and changes nothing.
                success = await AcceptStatelessConversation(conversation);
            }

            if (success)
            {
                // The update goes to the entry found by id in the list, which may be a different
                // object from the one passed in.
                var foundConversation = ConversationsList.FirstOrDefault(x => x.ConversationId == conversation.ConversationId);
                if (foundConversation != null)
                {
                    foundConversation.IsConversationAnswered = true;
                    foundConversation.Status = ConversationStatus.Assigned;
                    foundConversation.LastActivity = DateTime.Now;
                    NotifyConversationSubscribers(foundConversation, ConversationsNotificationType.DetailsChanged);
                }
            }

            return success;
        }

        /// <summary>
        /// Each API call uses its own API instance, which is disposed when the call ends; the same
        /// pattern is used by every API wrapper below.
        /// </summary>
        private async Task<bool> AcceptStatelessConversation(ConversationCommonModel conversation)
        {
            using (var conversationAPI = new API())
            {
                return await conversationAPI.AcceptStatelessConversation(conversation);
            }
        }

        /// <summary>
        /// Declines a conversation; only chat conversations send a decline over XMPP, but every
        /// type is removed from the local list and reported as Removed.
        /// </summary>
        public void DenyConversation(ConversationCommonModel conversation)
        {
            if (conversation.Type == ConversationTypeCommonEnum.Chat)
            {
                CurrentSession.XmppGateway.DenyConversation(conversation);
            }

            var conversationToRemove = ConversationsList.FirstOrDefault(x => x.ConversationId == conversation.ConversationId);
            ConversationsList.Remove(conversationToRemove);
            NotifyConversationSubscribers(conversationToRemove, ConversationsNotificationType.Removed);
        }

        /// <summary>
        /// Ends the conversation over XMPP for any type; the local entry is kept but marked
        /// Terminated, so it stays visible.
        /// </summary>
        public void EndConversation(ConversationCommonModel conversation)
        {
            CurrentSession.XmppGateway.EndConversation(conversation);
            var foundConversation = ConversationsList.FirstOrDefault(x => x.ConversationId == conversation.ConversationId);
            if (foundConversation != null)
            {
                foundConversation.Status = ConversationStatus.Terminated;
                foundConversation.LastActivity = DateTime.Now;
                NotifyConversationSubscribers(foundConversation, ConversationsNotificationType.DetailsChanged);
            }
        }

        /// <summary>
        /// Sets the closed flag on the entry found by id; a later alert or an outgoing stateless
        /// message clears it again.
        /// </summary>
        public void MarkConversationAsClosed(int conversationId)
        {
            var conversation = ConversationsList.FirstOrDefault(x => x.ConversationId == conversationId);
            if (conversation != null)
            {
                conversation.IsClosed = true;
                conversation.LastActivity = DateTime.Now;
                NotifyConversationSubscribers(conversation, ConversationsNotificationType.DetailsChanged);
            }
        }

        private void EndAsyncMessageConversation(EndAsyncMessageConversationIq endAsyncIq)
        {
            EndStatelessConversation(endAsyncIq.VisitID, ConversationTypeCommonEnum.Async);
        }

        private void EndTextConversation(EndTextConversationIq endTextIq)
        {
            EndStatelessConversation(endTextIq.VisitID, ConversationTypeCommonEnum.MTC);
        }

        /// <summary>
        /// Removes a stateless conversation only when both id and type match, so a chat
        /// conversation with the same numeric id is not touched.
        /// </summary>
        private void EndStatelessConversation(int conversationId, ConversationTypeCommonEnum type)
        {
            var conversation = ConversationsList.FirstOrDefault(c => c.ConversationId == conversationId && c.Type == type);
            if (conversation == null) return;

            ConversationsList.Remove(conversation);
            NotifyConversationSubscribers(conversation, ConversationsNotificationType.Removed);
        }

        /// <summary>
        /// Creates a chat conversation from a start IQ unless a conversation with the same visit id
        /// is already in the list, so a repeated start IQ adds nothing.
        /// </summary>
        private async Task ConversationStartEvent(ConversationStartIq e)
        {
            if (!ConversationsList.Any(x => x.ConversationId == e.VisitId))
            {
                var helper = new ConversationHelper();

                // The IQ sender and id are kept as HeaderFrom and HeaderId; SendMessage later
                // sends chat text to HeaderFrom.
                var conversation = new ConversationCommonModel
                {
                    Type = ConversationTypeCommonEnum.Chat,
                    HeaderFrom = e.From,
                    HeaderId = e.Id,
                    IsConversationAnswered = false,
                    ConversationId = e.VisitId,
                    ShortcutPackage = e.ShortcutPackage,
                    ProviderId = e.ProviderId,
                    ProviderName = e.ProviderName,
                    MerchantName = e.MerchantName,
                    MerchantId = e.MerchantId,
                    VisitorName = e.CustomerName,
                    Logo = await helper.GetValidLogoOrNull($"https://cdn.logo-host.example/mobile/logos/{e.Logo}"),
                    LastActivity = DateTime.Now,
                    IsClosed = false,
                    Origination = e.Origination
                };

                // The entry is added only after the logo lookup finishes; the gate is held
                // meanwhile, so no other event sees a half-built conversation.
                ConversationsList.Add(conversation);
                NotifyConversationSubscribers(conversation, ConversationsNotificationType.Added);

                // The banner is shown only for new conversations, not for a repeated start IQ.
                App.ShowLocalNotification(AppResources.bannernotifications_inboundconversations_body, AppResources.bannernotifications_inboundconversations_title, "conversations", false, true);
            }
        }

        /// <summary>
        /// Handles alerts for stateless conversations: a new message for a conversation already in
        /// the list, or else a new conversation. Other alert types do nothing.
        /// </summary>
        private async Task AlertIQEvent(AlertIq alertIq)
        {
            if (alertIq.AlertTypeValue == AlertIqType.AsyncMessage || alertIq.AlertTypeValue == AlertIqType.MTC)
            {
                // Only Async or MTC entries match, so a chat conversation with the same visit id
                // is never treated as the alert's target.
                var foundConversation = ConversationsList.FirstOrDefault(x => x.ConversationId == alertIq.VisitId && (x.Type == ConversationTypeCommonEnum.Async || x.Type == ConversationTypeCommonEnum.MTC));

                if (foundConversation != null)
                {
                    ProcessNewStatelessMessage(alertIq, foundConversation);
                }
                else
                {
                    await ProcessNewStatelessConversation(alertIq);
                }
            }
        }

        /// <summary>
        /// Applies an alert to an existing stateless conversation, reopening it if it was closed
        /// and then updating either the message list or only the summary fields.
        /// </summary>
        private void ProcessNewStatelessMessage(AlertIq alertIq, ConversationCommonModel conversation)
        {
            // A closed conversation is reopened and takes its assignment from the alert: assigned
            // means Assigned and answered, otherwise Unassigned and not answered.
            if (conversation.IsClosed)
            {
                conversation.IsClosed = false;
                conversation.IsAssigned = alertIq.IsAssigned;
                conversation.Status = alertIq.IsAssigned ? ConversationStatus.Assigned : ConversationStatus.Unassigned;
                conversation.IsConversationAnswered = alertIq.IsAssigned;
            }

            AlertIqMessage lastInboundMessage;

            // Once the transcript is loaded, the last entry in transcript order is taken as the
            // newest, as it will be fed into the message list.
            if (conversation.InitialTrascriptHasBeenLoaded)
            {
                lastInboundMessage = alertIq.Transcript.LastOrDefault();
            }
            else
            {
                // Before the transcript is loaded, the entry with the latest timestamp is taken,
                // whatever its position in the transcript.
                lastInboundMessage = alertIq.Transcript.OrderByDescending(x => x.TimestampValue).FirstOrDefault();
            }

            if (lastInboundMessage != null)
            {
                // With the transcript loaded, the entry is turned into a message event so the
                // message handler stores it, drops it if its id is already known, and updates
                // counts and subscribers.
                if (conversation.InitialTrascriptHasBeenLoaded)
                {
                    var fakeInboundMessageEvent = new MessageEventCommon()
                    {
                        MessageId = lastInboundMessage.MessageId.ToString(),
                        ConversationId = conversation.ConversationId,
                        DateSent = lastInboundMessage.TimestampValue.ToLocalTime(),
                        Type = MessageEventType.Text,
                        Text = lastInboundMessage.Text,
                        Source = ConvertSpeakerTypeToMessageSource(lastInboundMessage.SpeakerType),
                        State = ChatStateCommon.Gone,
                    };

                    XmppGateway_NewMessageEvent(this, fakeInboundMessageEvent);
                }
                else
                {
                    //Just update the conversation's LastMessageText and LastInboundMessageDateTime, then push a conversation changed event
                    conversation.LastMessageText = lastInboundMessage.Text;
                    // Without a loaded transcript there are no stored messages to count, so the
                    // summary is set directly from the alert entry.
                    conversation.LastMessageTime = lastInboundMessage.TimestampValue.ToLocalTime();

                    // Only customer entries raise the unread count and the inbound time; an agent
                    // or system entry changes only the last text and time.
                    if (lastInboundMessage.SpeakerType == Xmpp.Enums.SpeakerType.Customer)
                    {
                        conversation.LastInboundMessageDateTime = lastInboundMessage.TimestampValue.ToLocalTime();
                        conversation.UnreadMessageCount++;
                    }
                }

                // Sent in both branches; in the loaded branch subscribers may already have had one
                // DetailsChanged from the message handler.
                NotifyConversationSubscribers(conversation, ConversationsNotificationType.DetailsChanged);
            }
        }

        /// <summary>
        /// Creates a text or offline conversation from its first alert. The type is Async only
        /// for AsyncMessage alerts; MTC alerts become MTC.
        /// </summary>
        private async Task ProcessNewStatelessConversation(AlertIq alertIq)
        {
            // Builds the conversation from the alert alone; the transcript is not loaded at this
            // point, so only the summary fields come from it.
            var helper = new ConversationHelper();

            // Example name: first name "Ann" with an empty last name becomes "Ann " and is trimmed
            // to "Ann".
            var conversation = new ConversationCommonModel
            {
                Type = (alertIq.AlertTypeValue == AlertIqType.AsyncMessage) ? ConversationTypeCommonEnum.Async : ConversationTypeCommonEnum.MTC,
                IsConversationAnswered = false,
                ConversationId = alertIq.VisitId,
                ShortcutPackage = alertIq.ShortcutPackage,
                MerchantId = alertIq.MerchantId,
                VisitorName = $"{ alertIq.CustomerFirstName } { alertIq.CustomerLastName }".Trim(),
                VisitorTelephone = alertIq.CustomerPhone,
                AgentId = alertIq.AgentId,
                Logo = await helper.GetValidLogoOrNull($"https://cdn.logo-host.example/mobile/logos/{alertIq.Logo}"),
                SupportsAgentTransfer = alertIq.SupportsAgentTransfer,
                SupportsDepartmentTransfer = alertIq.SupportsDepartmentTransfer,
                SupportsInterMerchantTransfer = alertIq.SupportsInterMerchantTransfer,
                IsAssigned = alertIq.IsAssigned,
                Status = alertIq.IsAssigned ? ConversationStatus.Assigned : ConversationStatus.Unassigned,
                LastActivity = DateTime.Now,
                IsClosed = false
            };

            // Last with a predicate throws an InvalidOperationException when the transcript has no
            // customer entry, and the conversation is then not added.
            var lastInboundMessage = alertIq.Transcript.Last(x => x.SpeakerType == Xmpp.Enums.SpeakerType.Customer);

            conversation.LastMessageText = lastInboundMessage.Text;
            conversation.LastMessageTime = lastInboundMessage.TimestampValue.ToLocalTime();
            conversation.LastInboundMessageDateTime = lastInboundMessage.TimestampValue.ToLocalTime();

            // The new conversation starts with an unread count of zero from this code; the count
            // is only recalculated once its transcript is loaded.
            ConversationsList.Add(conversation);
            NotifyConversationSubscribers(conversation, ConversationsNotificationType.Added);

            App.ShowLocalNotification(AppResources.bannernotifications_inboundconversations_body, AppResources.bannernotifications_inboundconversations_title, "conversations", false, true);
        }
        /// <summary>
        /// Maps transcript speaker types to message sources: all three agent kinds become Agent,
        /// Customer becomes Visitor, and System or any other value becomes System.
        /// </summary>
        MessageSource ConvertSpeakerTypeToMessageSource(Xmpp.Enums.SpeakerType speakerType)
        {
            switch (speakerType)
            {
                case Xmpp.Enums.SpeakerType.Agent:
                case Xmpp.Enums.SpeakerType.ForeignAgent:
                case Xmpp.Enums.SpeakerType.SupportAgent:
                    return MessageSource.Agent;

                case Xmpp.Enums.SpeakerType.Customer:
                    return MessageSource.Visitor;

                case Xmpp.Enums.SpeakerType.System:
                    return MessageSource.System;

                default:
                    return MessageSource.System;
            }
        }
        #endregion

        #region Messages

        /// <summary>
        /// A null conversationId subscribes to messages from every conversation; a subscriber may
        /// be added more than once.
        /// </summary>
        public void SubscribeToMessages(IMessageSubscriber subscriber, int? conversationId = null)
        {
            messageSubscribers.Add(new MessageSubscriberSubscription
            {
                Subscriber = subscriber,
                ConversationId = conversationId
            });
        }

        public void UnsubscribeFromMessages(IMessageSubscriber subscriber)
        {
            // Removes only the first subscription held by this subscriber; if it has none, Remove
            // is called with null and nothing changes.
            messageSubscribers.Remove(messageSubscribers.FirstOrDefault(x => x.Subscriber == subscriber));
        }

        /// <summary>
        /// Central intake for every message: the gateway, system IQs, alerts, transcript replay and
        /// the agent's own sends all pass through here. New text messages are stored and reported;
        /// the rest only carry chat state or a send status.
        /// </summary>
        private void XmppGateway_NewMessageEvent(object sender, MessageEventCommon message)
        {
            //Messages without text or with an already known MessageId are not added again,
            //they only carry chat state information

            if (!string.IsNullOrEmpty(message.Text) && !Messages.Any(x => x.MessageId == message.MessageId))
            {
                // Stored before the label and summary steps below, because they read the new
                // message from Messages.
                Messages.Add(message);

                // Date labels are recalculated for the whole conversation, since the message
                // before the new one may lose or gain its label.
                RecalculateNeedsDateLabel(message.ConversationId, false);

                // System messages do not change the last text, inbound time or unread count; they
                // still move the last-message time below.
                if (message.Source == MessageSource.Visitor || message.Source == MessageSource.Agent)
                {
                    UpdateConversationsLastMessageText(message.ConversationId, GetConversationsLastMessageText(message.ConversationId), GetConversationsLastInboundMessageDate(message.ConversationId));
                    UpdateConversationsUnreadMessageCount(message.ConversationId);
                }

                // The last-message time is the latest DateSent among all stored messages of the
                // conversation, whatever their source.
                UpdateConversationsLastMessageTime(message.ConversationId, GetConversationsLastMessageDateTime(message.ConversationId));

                var conversation = ConversationsList.FirstOrDefault(x => x.ConversationId == message.ConversationId);
                if (conversation != null)
                {
                    NotifyConversationSubscribers(conversation, ConversationsNotificationType.DetailsChanged);
                }

                // Message subscribers are called over a copy, filtered to those listening to all
                // conversations or to this one.
                foreach (var subscriber in messageSubscribers.ToList())
                {
                    if (subscriber.ConversationId == null || subscriber.ConversationId == message.ConversationId)
                    {
                        subscriber.Subscriber.OnNewMessageReceived(message);
                    }
                }
            }
            else
            {
                //The message.Text may be null or it may be a duplicate
                //Either way we can still use it to check the chat state info
                foreach (var subscriber in messageSubscribers.ToList())
                {
                    // Gets the same subscriber filter as above, but every matching subscriber is
                    // told only about the chat state.
                    if (subscriber.ConversationId == null || subscriber.ConversationId == message.ConversationId)
                    {
                        subscriber.Subscriber.OnStateChanged(message.State);
                    }
                }

                // When a duplicate id comes back, the stored message is the one whose status
                // changes: Sent for a receipt, Failed for a message the server refused. The
                // incoming copy is not kept.
                var sentMessage = Messages.FirstOrDefault(x => x.MessageId == message.MessageId);

                if (sentMessage != null)
                {
                    sentMessage.SentMessageStatus = message.SentMessageStatus;
                }
            }
        }

        /// <summary>
        /// Returns a new list with a date-separator entry before the first message of each calendar
        /// day, in the order given; the input is not sorted first.
        /// </summary>
        private List<MessageEventCommon> AddDateSeperatorsToListOfMessages(List<MessageEventCommon> messages, int conversationId)
        {
            var messagesWithDates = new List<MessageEventCommon>();

            // Starting from DateTime.MinValue means the first message always gets a separator,
            // unless its date is that minimum value.
            var lastDateSet = DateTime.MinValue;

            // The words for today and yesterday come from the injected shared resources and are
            // passed to the date formatter.
            var sharedResourcesHelper = CurrentSession.InjectorContainer.GetInstance<ISharedResourcesHelper>();
            string todayString = sharedResourcesHelper.GetString(ShareResourceItem.PrettyTimeToday);
            string yesterdayString = sharedResourcesHelper.GetString(ShareResourceItem.PrettyTimeYesterday);

            var prettifier = new PrettyTimeDisplay();

            foreach (var message in messages)
            {
                // Example: messages on day 1 at 14:00 and 15:00 and on day 2 at 09:00 give
                // separator, message, message, separator, message.
                if (message.DateSent.Date != lastDateSet)
                {
                    lastDateSet = message.DateSent.Date;

                    //Add a special message to be successfully rendered by the renderer:
                    messagesWithDates.Add(new MessageEventCommon
                    {
                        DateSent = message.DateSent.Date,
                        DateSentFormatted = prettifier.PrettifyConversationMessageSectionDate(message.DateSent, todayString, yesterdayString),
                        Type = MessageEventType.DateSeperator,
                        ConversationId = conversationId
                    });
                }

                // Every original message is kept after any separator, so the result always has at
                // least as many entries as the input.
                messagesWithDates.Add(message);
            }

            return messagesWithDates;
        }

        /// <summary>
        /// Loads a conversation's full transcript from the API, rebuilds its stored messages from
        /// it, and returns it with date separators for display.
        /// </summary>
        public async Task<List<MessageEventCommon>> GetConversationTranscript(ConversationCommonModel conversation)
        {
            using (var conversationAPI = new API())
            {
                var transcript = await conversationAPI.GetConversationTranscript(conversation);

                // Stored messages of this conversation are cleared first so the replay below is
                // not dropped as duplicates.
                Messages.RemoveAll(x => x.ConversationId == conversation.ConversationId);

                transcript = AddDateSeperatorsToListOfMessages(transcript, conversation.ConversationId);

                // Each entry is replayed through the message handler so storage, labels and
                // subscribers behave as for live messages. Separators have no text, so they take
                // the state-only branch and stay out of Messages; only the returned list holds
                // them.
                foreach (var message in transcript)
                {
                    XmppGateway_NewMessageEvent(this, message);
                }

                // Done only on the first load: the per-message summary updates were skipped during
                // replay because the loaded flag was still false, so the summary is worked out
                // once here.
                if (!conversation.InitialTrascriptHasBeenLoaded)
                {
                    // Marking read before setting the flag means the unread update inside
                    // MarkMessagesRead returns early; the count is then set directly two lines
                    // below.
                    MarkMessagesRead(conversation.ConversationId);

                    conversation.InitialTrascriptHasBeenLoaded = true;

                    // Counts only visitor messages not marked read; straight after
                    // MarkMessagesRead this is zero for the messages just loaded.
                    conversation.UnreadMessageCount = Messages.Count(x => x.ConversationId == conversation.ConversationId && !x.IsRead && x.Source == MessageSource.Visitor);

                    conversation.LastMessageText = GetConversationsLastMessageText(conversation.ConversationId);
                    conversation.LastInboundMessageDateTime = GetConversationsLastInboundMessageDate(conversation.ConversationId);
                    conversation.LastMessageTime = GetConversationsLastMessageDateTime(conversation.ConversationId);

                    NotifyConversationSubscribers(conversation, ConversationsNotificationType.DetailsChanged);
                }

                return transcript;
            }
        }

        /// <summary>
        /// Recalculates the unread count from stored messages; until the transcript is loaded it
        /// leaves the count alone and returns true. A missing conversation throws inside the try
        /// and gives false.
        /// </summary>
        private bool UpdateConversationsUnreadMessageCount(int conversationId)
        {
            try
            {
                var conversation = ConversationsList.FirstOrDefault(x => x.ConversationId == conversationId);
                // Before the first transcript load, the stored messages are incomplete, so a count
                // from them would be wrong; alert-driven counts are kept instead.
                if (!conversation.InitialTrascriptHasBeenLoaded)
                {
                    return true;
                }

                conversation.UnreadMessageCount = Messages.Count(x => x.ConversationId == conversation.ConversationId && !x.IsRead && x.Source == MessageSource.Visitor);

                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Sets last text and inbound time once the transcript is loaded; returns false only when
        /// the lookup or update throws, for example when no conversation has the id.
        /// </summary>
        private bool UpdateConversationsLastMessageText(int conversationId, string messageText, DateTime messageDateTime)
        {
            try
            {
                var conversation = ConversationsList.FirstOrDefault(x => x.ConversationId == conversationId);
                if (!conversation.InitialTrascriptHasBeenLoaded)
                {
                    return true;
                }

                conversation.LastMessageText = messageText;
                conversation.LastInboundMessageDateTime = messageDateTime;

                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Newest agent or visitor message text for the conversation, by DateSent.
        /// </summary>
        private string GetConversationsLastMessageText(int conversationId)
        {
            try
            {
                var msgs = Messages.Where(x => x.ConversationId == conversationId)
                                   .Where(x => x.Source == MessageSource.Agent || x.Source == MessageSource.Visitor)
                                   .OrderByDescending(x => x.DateSent);

                // With no matching message, FirstOrDefault gives null, reading Text throws, and
                // the catch returns an empty string.
                return msgs.FirstOrDefault().Text;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Newest visitor message time; with no visitor message the catch returns the current time.
        /// </summary>
        private DateTime GetConversationsLastInboundMessageDate(int conversationId)
        {
            try
            {
                var msgs = Messages.Where(x => x.ConversationId == conversationId)
                                   .Where(x => x.Source == MessageSource.Visitor)
                                   .OrderByDescending(x => x.DateSent);

                return msgs.FirstOrDefault().DateSent;
            }
            catch
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Sets the last-message time once the transcript is loaded; before that it changes nothing
        /// and returns true, and a missing conversation gives false.
        /// </summary>
        private bool UpdateConversationsLastMessageTime(int conversationId, DateTime lastMessageDateTime)
        {
            try
            {
                var conversation = ConversationsList.FirstOrDefault(x => x.ConversationId == conversationId);
                if (!conversation.InitialTrascriptHasBeenLoaded)
                {
                    return true;
                }

                conversation.LastMessageTime = lastMessageDateTime;

                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Newest DateSent of any stored message of the conversation, system ones included.
        /// </summary>
        private DateTime GetConversationsLastMessageDateTime(int conversationId)
        {
            try
            {
                var msgs = Messages.Where(x => x.ConversationId == conversationId)
                                   .OrderByDescending(x => x.DateSent);

                // With no stored message the catch returns DateTime.MinValue, which is then used
                // as the last-message time.
                return msgs.FirstOrDefault().DateSent;
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Sends agent text, first showing it locally for chat and only after the server accepts it
        /// for stateless types. Returns whether the send was made or accepted.
        /// </summary>
        public async Task<bool> SendMessage(string text, ConversationCommonModel conversation, string id = null)
        {
            var sent = false;
            var messageTime = DateTime.Now;

            if (conversation.Type == ConversationTypeCommonEnum.Chat)
            {
                // A caller-given id is reused so a retry updates the same stored message rather
                // than adding a second one.
                if (id == null)
                {
                    id = Guid.NewGuid().ToString();
                }

                // Chat messages are shown at once with status Sending; a later event with the same
                // id takes the duplicate branch of the message handler, which copies its status
                // onto this stored message.
                var fakeMessageEvent = new MessageEventCommon
                {
                    MessageId = id,
                    ConversationId = conversation.ConversationId,
                    DateSent = messageTime,
                    Type = MessageEventType.Text,
                    Text = text,
                    Source = MessageSource.Agent, //We just assume it came from the agent,
                    State = ChatStateCommon.Gone, //We just assume it came from the agent (I mean it did),
                    IsRead = true, //It's from the agent, you don't need to read your own messages obviously
                    SentMessageStatus = SentMessageStatusType.Sending
                };

                XmppGateway_NewMessageEvent(this, fakeMessageEvent);

                // The send is not awaited for a result, so chat always reports success here.
                CurrentSession.XmppGateway.SendMessage(text, conversation.HeaderFrom, id);

                sent = true;
            }
            else if(conversation.Type == ConversationTypeCommonEnum.MTC || conversation.Type == ConversationTypeCommonEnum.Async)
            {
                // Stateless messages are shown only after the API replies; the server's message id
                // and timestamp replace the local ones, and a null reply leaves sent false with
                // nothing shown.
                var response = await SendStatelessMessage(text, conversation);
                if (response != null)
                {
                    id = response.MessageId.ToString();
                    messageTime = response.MessageTimestamp.ToLocalTime();
                    sent = true;
                }
            }

            if (sent)
            {
                // Sending on a closed stateless conversation reopens it as assigned and answered.
                if ((conversation.Type == ConversationTypeCommonEnum.Async || conversation.Type == ConversationTypeCommonEnum.MTC) && conversation.IsClosed)
                {
                    conversation.IsClosed = false;
                    conversation.Status = ConversationStatus.Assigned;
                    conversation.IsConversationAnswered = true;
                }

                // The stateless echo is added with status Sent, because the server has already
                // accepted it.
                if(conversation.Type == Common.Models.Conversation.ConversationTypeCommonEnum.Async || conversation.Type == Common.Models.Conversation.ConversationTypeCommonEnum.MTC)
                {
                    var fakeMessageEvent = new MessageEventCommon
                    {
                        MessageId = id,
                        ConversationId = conversation.ConversationId,
                        DateSent = messageTime,
                        Type = MessageEventType.Text,
                        Text = text,
                        Source = MessageSource.Agent, //We just assume it came from the agent,
                        State = ChatStateCommon.Gone, //We just assume it came from the agent (I mean it did),
                        IsRead = true, //It's from the agent, you don't need to read your own messages obviously
                        SentMessageStatus = SentMessageStatusType.Sent
                    };

                    XmppGateway_NewMessageEvent(this, fakeMessageEvent);
                }
            }

            return sent;
        }

        /// <summary>
        /// Resends over XMPP with the original id, so a returned status lands on the existing
        /// stored message; nothing is added locally.
        /// </summary>
        public void ResendChatMessage(string text, string to, string messageId)
        {
            CurrentSession.XmppGateway.SendMessage(text, to, messageId);
        }

        private async Task<SendStatelessMessageResponseModel> SendStatelessMessage(string text, ConversationCommonModel conversation)
        {
            using (var conversationAPI = new API())
            {
                return await conversationAPI.SendStatelessMessage(text, conversation);
            }
        }

        /// <summary>
        /// Marks every stored message of the conversation read, then recalculates the unread count,
        /// which only takes effect once the transcript is loaded.
        /// </summary>
        public void MarkMessagesRead(int conversationId)
        {
            foreach (var message in Messages.Where(x => x.ConversationId == conversationId))
            {
                message.IsRead = true;
            }

            UpdateConversationsUnreadMessageCount(conversationId);
        }
        #endregion

        #region Other Stuff

        public async Task<bool> StartTextConversation(StartTextConversationRequestModel startTextConversationRequest)
        {
            using (var conversationAPI = new API())
            {
                var success = await conversationAPI.StartTextConversation(startTextConversationRequest);
                return success;
            }
        }

        public async Task<ConsumerProfileModel> GetConsumerProfile(int conversationId)
        {
            using (var conversationAPI = new API())
            {
                return await conversationAPI.GetConsumerProfile(conversationId);
            }
        }

        public async Task<bool> SetConsumerProfile(int conversationId, ConsumerProfileModel payload)
        {
            using (var conversationAPI = new API())
            {
                return await conversationAPI.SetConsumerProfile(conversationId, payload);
            }
        }

        public async Task<bool> BlacklistConsumer(int conversationId)
        {
            using (var conversationAPI = new API())
            {
                return await conversationAPI.BlacklistConsumer(conversationId);
            }
        }

        public async Task<List<ShortcutModel>> GetAgentShortcuts(DateTime dateTime)
        {
            using (var conversationAPI = new API())
            {
                var response = await conversationAPI.GetAgentShortcuts(dateTime);
                return response;
            }
        }

        public async Task<ShortcutModel> GetMerchantShortcuts(int merchantId)
        {
            using (var conversationAPI = new API())
            {
                var response = await conversationAPI.GetMerchantShortcuts(merchantId);
                return response;
            }
        }

        public async Task<List<ShortcutModel>> GetIndustryShortcuts()
        {
            using (var conversationAPI = new API())
            {
                // The industry is always the same fixed key; callers cannot choose another.
                var response = await conversationAPI.GetIndustryShortcuts("auto");
                return response;
            }
        }

        /// <summary>
        /// Calls straight through to the gateway; the local lists are not changed.
        /// </summary>
        public async Task<OnlineAgentsModel> GetOnlineAgents(ConversationCommonModel conversation)
        {
            return await CurrentSession.XmppGateway.GetOnlineAgents(conversation);
        }

        #endregion

        #region Pausing

        /// <summary>
        /// Forwarding goes over XMPP only; the conversation stays in the local list unchanged.
        /// </summary>
        public void ForwardConversation(ConversationCommonModel conversation, string toAgentImId)
        {
            CurrentSession.XmppGateway.ForwardConversation(conversation, toAgentImId);
        }

        /// <summary>
        /// Pausing is an API call only; local state is not changed by the result.
        /// </summary>
        public async Task<bool> PauseConversation(ConversationCommonModel conversation)
        {
            using (var conversationAPI = new API())
            {
                return await conversationAPI.PauseConversation(conversation);
            }
        }

        #endregion

        #region Transfers

        /// <summary>
        /// The transfer lookups and transfers below pass straight through to the gateway and change
        /// no local state.
        /// </summary>
        public async Task<TransferAgentsModel> GetTransferAgents(ConversationCommonModel conversation, string agentManagerJid)
        {
            return await CurrentSession.XmppGateway.GetTransferAgents(conversation, agentManagerJid);
        }

        public async Task<TransferDepartmentsModel> GetTransferDepartments(ConversationCommonModel conversation, string agentManagerJid)
        {
            return await CurrentSession.XmppGateway.GetTransferDepartments(conversation, agentManagerJid);
        }

        public async Task<AgentTransferResponseModel> TransferConversationToAgent(ConversationCommonModel conversation, string agentManagerJid, int toAgentId)
        {
            return await CurrentSession.XmppGateway.TransferConversationToAgent(conversation, agentManagerJid, toAgentId);
        }

        public async Task<DepartmentTransferResponseModel> TransferConversationToDepartment(ConversationCommonModel conversation, string agentManagerJid, int toDeptId)
        {
            return await CurrentSession.XmppGateway.TransferConversationToDepartment(conversation, agentManagerJid, toDeptId);
        }
        
        #endregion

        #region Xmpp Iqs

        public async Task<string> GetAgentManager(string agentManagerJid)
        {
            return await CurrentSession.XmppGateway.GetAgentManager(agentManagerJid);
        }

        /// <summary>
        /// Sends the presence reflection and returns at once; the server's reply comes back later
        /// as a ReflectPresence IQ and is only logged.
        /// </summary>
        public void SendReflectPresence(string agentManager, string clientVersion, string deviceId, int duration, bool goingOnline)
        {
            CurrentSession.XmppGateway.SendReflectPresence(agentManager, clientVersion, deviceId, duration, goingOnline);
        }

        //Util Methods
        private T GetObjectFromIq<T>(Iq iq) where T : BaseIq
        {
            // Turns the IQ query element into T with XmlSerializer, then copies the sender and id
            // from the IQ itself, since they are not part of the query payload. Any failure, in
            // parsing or in the casts, gives null instead of an exception.
            try
            {
                var x = new XmlSerializer(typeof(T));
                T obj;

                using (var r = iq.Query.CreateReader())
                {
                    obj = (T)x.Deserialize(r);
                }

                // The casts assume the IQ carries an address and an id; if they fail, the catch
                // returns null as well.
                obj.From = (string)((XmppXElementWithAddress)iq).From;
                obj.Id = ((XmppXElementWithAddressAndId)iq).Id;

                return obj;
            }
            catch
            {
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Sets NeedsDateLabel on every stored message of one conversation by comparing each
        /// message with the next one in stored order.
        /// </summary>
        private void RecalculateNeedsDateLabel(int conversationId, bool allMessages)
        {
            var messages = Messages.Where(x => x.ConversationId == conversationId).ToArray();

            // The last message has no successor, so it gets null as the next message and always
            // needs a label.
            for (int i = 0; i < messages.Count(); i++)
            {
                var message = messages[i];
                var nextMessage = (i == messages.Count() - 1) ? null : messages[i + 1];

                message.NeedsDateLabel = DoesMessageNeedDateLabel(message, nextMessage);
            }
        }

        /// <summary>
        /// A label marks the end of a run: a separator or the last message always gets one, a
        /// message before a change of sender gets one, and a message before a same-sender message
        /// gets one only when the gap is 10 minutes or more.
        /// </summary>
        private bool DoesMessageNeedDateLabel(MessageEventCommon messageEventCommon, MessageEventCommon nextMessageEventCommon)
        {
            //If it's a seperator it always gets rendered
            if (messageEventCommon.IsDateSeperator) return true;

            //Last message gets rendered
            if (nextMessageEventCommon == null) return true;

            //If sender changes then render the date
            if ((messageEventCommon.IsAgentMessage && !nextMessageEventCommon.IsAgentMessage) ||
                (messageEventCommon.IsVisitorMessage && !nextMessageEventCommon.IsVisitorMessage) ||
                (messageEventCommon.IsSystemMessage && !nextMessageEventCommon.IsSystemMessage))
            {
                // Example: an agent message followed by a visitor message ends the agent run, so
                // the agent message gets the label.
                return true;
            }

            //If more then 10 mins since last update then show time
            if ((messageEventCommon.IsAgentMessage && nextMessageEventCommon.IsAgentMessage) ||
                (messageEventCommon.IsVisitorMessage && nextMessageEventCommon.IsVisitorMessage) ||
                (messageEventCommon.IsSystemMessage && nextMessageEventCommon.IsSystemMessage))
            {
                // Example: agent messages at 10:00 and 10:12 are 12 minutes apart, so the first
                // gets a label; at 10:00 and 10:05 it does not.
                if ((nextMessageEventCommon.DateSent - messageEventCommon.DateSent).TotalMinutes >= 10)
                {
                    return true;
                }
            }

            // Also reached when a message has no sender flag set and the next one does, so it gets
            // no label.
            return false;
        }
    }
}
