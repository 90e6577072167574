/*
 * Runs one LiveEngage server chat session for the app. RequestChat fetches the pre-chat survey,
 * answers it from the SetVisitorInfo data and device details, posts the chat request, and reads
 * the new chat id from the Location header. A one-second Device timer then polls a status URL,
 * which each response replaces with its own next link. Each poll updates ChatState, AgentIsTyping
 * and the visitor id, and appends new events to ChatEvents, passing each one to every subscriber.
 * ChatEvents and the visitor id are saved to Preferences so the constructor can restore them.
 * SendText, SetTypingStatus and EndChat post to the same chat id, and EndChat also clears local
 * state and stops polling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZALLEVEX.Platforms.Common;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Common.PubSub;
using ZALLEVEX.Platforms.LiveEngage.APIs.Domain.Models;
using ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.Models;
using ZALLEVEX.Xamarin.Converters;
using ZALLEVEX.Xamarin.Http.Models;
using ZALLEVEX.Xamarin.Interfaces;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZALLEVEX.Xamarin.Helpers;
using ZALLEVEX.Platforms.LiveEngage.Helpers;

namespace ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat
{
    public class API : BaseAPI
    {
        /// <summary>
        /// Preferences keys. The saved visitor id is read back in the constructor and sent with the
        /// next chat request, and the history key holds ChatEvents serialized as JSON.
        /// </summary>
        private const string SETTINGNAME_VISITORID = "ServerChat.VisitorId";
        private const string SETTINGNAME_CHATHISTORY = "ServerChat.ChatHistory";

        /// <summary>
        /// RequestChat sets this to waiting, and each poll then sets it from the server state.
        /// SendText without auto-connect and SetTypingStatus only post when it is chatting.
        /// </summary>
        public State ChatState { get; set; }

        private string visitorId;
        private bool _agentIsTyping;

        /// <summary>
        /// Raises OnAgentTypingStatusChangeEvent, with null event args, only when the value
        /// actually changes, so repeated polls that report the same typing state fire nothing.
        /// </summary>
        public bool AgentIsTyping
        {
            get
            {
                return _agentIsTyping;
            }
            set
            {
                if (_agentIsTyping == value)
                {
                    return;
                }
                _agentIsTyping = value;
                OnAgentTypingStatusChangeEvent?.Invoke(this, null);
            }

        }
        public event AgentTypingStatusChangeEvent OnAgentTypingStatusChangeEvent;
        /// <summary>
        /// History shown to the user. Besides server events it holds date dividers and the
        /// no-agents notice added locally. It is restored from Preferences in the constructor and
        /// cleared by EndChat.
        /// </summary>
        public List<MessageEventCommon> ChatEvents { get; private set; }
        /// <summary>
        /// True from a successful RequestChat until EndChat or a polled "ended" state. SendText
        /// checks it to decide whether a new chat must be requested first.
        /// </summary>
        public bool IsInChat { get; set; } = false;
        /// <summary>
        /// While true, polling drops to one request every 30 timer ticks and new events are stored
        /// as unread.
        /// </summary>
        public bool ChatIsInBackground { get; set; } = false;

        private ServerChatVisitorModel _visitorModel;

        private readonly string appKey = "YOUR_APP_KEY";
        /// <summary>
        /// Taken from the last path segment of the Location header. It stays empty until the first
        /// successful request, and EndChat only posts the end event when it is set.
        /// </summary>
        private string currentChatId = string.Empty;
        /// <summary>
        /// Address of the next status poll. Each successful response replaces it with that
        /// response's next link, so every poll follows the link the server returned last.
        /// </summary>
        private string nextStatusUrl = string.Empty;
        /// <summary>
        /// Path templates appended to Endpoint. Their {{...}} tokens are replaced with the app key
        /// or the current chat id before each call.
        /// </summary>
        readonly string requestChatEndPoint = "/request.json?v=1&appKey={{appKey}}";
        readonly string statusEndPoint = "/{{chatId}}.json?v=1&NC=true";
        readonly string addEventsEndPoint = "/{{chatId}}/events?v=1&NC=true";
        readonly string setVisitorTypingStatusEndPoint = "/{{chatId}}/info/visitorTyping?v=1&NC=true";
        readonly string getPreChatSurveyEndPoint = "/preSurvey.json?v=1&appKey={{appKey}}";

        /// <summary>
        /// Holds one entry per SubscribeToMessages call, in call order;
        /// NotifiySubscribersOfNewMessage walks it for each new event.
        /// </summary>
        readonly List<MessageSubscriberSubscription> messageSubscribers = new List<MessageSubscriberSubscription>();

        /// <summary>
        /// Sets the session's environment and region, points the base class at the conversationVep
        /// domain service, restores the saved visitor id and history, and adds an AUTHORIZATION
        /// header carrying the app key to httpGateway.
        /// </summary>
        public API(Platforms.Common.Models.Environment environment, Platforms.Common.Models.RegionName region)
        {
            CurrentSession.CurrentEnvironment = environment;
            CurrentSession.CurrentRegion = region;

            EndpointDomainServiceName = Service.conversationVep;
            Endpoint = "https://{{domain_conversationVep}}/api/account/{{accountId}}/chat";

            AccountId = CurrentSession.SupportMessagingAccountId;

            visitorId = Preferences.Get(SETTINGNAME_VISITORID, null);

            // With no saved history ChatEvents starts as an empty list, so later code can add to
            // it without a null check.
            var chatEvents = Preferences.Get(SETTINGNAME_CHATHISTORY, null);
            if (chatEvents != null)
            {
                ChatEvents = JsonConvert.DeserializeObject<List<MessageEventCommon>>(chatEvents);
            }
            else
            {
                ChatEvents = new List<MessageEventCommon>();
            }

            httpGateway.AddHeader("AUTHORIZATION", $"LivePerson appKey={appKey}");
        }

        /// <summary>
        /// Must be called before RequestChat whenever the survey asks for a name, email or IM id,
        /// because CreatePrechatSurveyResponse reads those answers from this model.
        /// </summary>
        public void SetVisitorInfo(ServerChatVisitorModel visitorModel)
        {
            _visitorModel = visitorModel;
        }

        /// <summary>
        /// Always returns an empty string. The outcome shows in IsInChat and ChatState, or, when no
        /// agent is free, in a system message added to ChatEvents.
        /// </summary>
        public async Task<string> RequestChat()
        {
            App.AddAnalyticsDebugEvent("API.RequestChat", null);
            // The last saved visitor id goes with the request; it is null on first use and after
            // EndChat.
            var _visitorId = visitorId;

            // Null when the survey fetch fails, in which case preChatSurveyIncludeStatements is
            // null in the request.
            var surveyResponse = await CreatePrechatSurveyResponse();
            var request = new
            {
                request = new
                {
                    skillToRouteTo = "ZALLEVEX Mobile App > Message Support",
                    visitorId = _visitorId,
                    visitorName = "Northwind Support",
                    preChatSurveyIncludeStatements = surveyResponse
                }
            };

            var domain = await GetDomain();
            // The two tokens in Endpoint are filled in first, and then the request path carrying
            // the app key is appended.
            var url = this.Endpoint.Replace("{{domain_conversationVep}}", domain).Replace("{{accountId}}", CurrentSession.SupportMessagingAccountId) + this.requestChatEndPoint.Replace("{{appKey}}", this.appKey);
            var response = await httpGateway.Post<EmptyGatewayResultOrLiveEngageErrorResponse>(url, request);
            // Success alone does not start the chat, because the chat id is only known from the
            // Location header.
            if (response.IsSuccess && response.ResponseHeaders.ContainsKey("Location"))
            {
                IsInChat = true;
                ChatState = State.waiting;
                var location = response.ResponseHeaders["Location"];
                // Example: a Location ending in ".../chat/4711" gives currentChatId "4711".
                currentChatId = (location.Substring(location.LastIndexOf('/') + 1));
                // First status URL, built from the chat id. Later polls use the next link from
                // each response instead.
                nextStatusUrl = this.Endpoint.Replace("{{accountId}}", CurrentSession.SupportMessagingAccountId).Replace("{{domain_conversationVep}}", domain) + this.statusEndPoint.Replace("{{chatId}}", currentChatId);

                this.timerShouldContinue = true;
                // Device.StartTimer keeps calling the callback every second while it returns true.
                // UpdateChatStatusFromTimer returns false once timerShouldContinue is cleared.
                Device.StartTimer(TimeSpan.FromSeconds(1), () => UpdateChatStatusFromTimer());
            }
            else
            {
                // Only the "no-available-agents" reason gives the user feedback: a local
                // notification, plus a system message added to history and pushed to subscribers.
                // Any other failure leaves the state unchanged.
                if (!response.IsSuccess && response.Result?.Error?.Reason == "no-available-agents")
                {
                    App.AddAnalyticsDebugEvent("API.RequestChat No Aavailable Agents", null);
                    App.ShowLocalNotification(null, "[(inappsupport_noagents)]", showOnlyInBackground: false, -1);

                    // Stamped with the local time so it sorts after existing history.
                    MessageEventCommon newEvent = new MessageEventCommon { Type = MessageEventType.SystemMessage, Text = "No agents are currently available.Please try again later.", Source = MessageSource.System, TextType = MessageTextType.PlainText, DateSent = DateTime.Now };
                    ChatEvents.Add(newEvent);
                    NotifiySubscribersOfNewMessage(newEvent);
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Local state is cleared before any network call. So even when there is no chat id, or the
        /// post fails, the visitor id, visitor info and saved history are gone, and polling stops
        /// at the next tick.
        /// </summary>
        public async Task EndChat()
        {
            // The timer stops on its next tick, when UpdateChatStatusFromTimer returns false.
            this.timerShouldContinue = false;
            IsInChat = false;
            // Resets the visitor model to all-null fields, so a survey answered before a new
            // SetVisitorInfo call sends null name, email and IM id.
            _visitorModel = new ServerChatVisitorModel { VisitorName = null, VisitorEmailAddress = null, VisitorImId = null };
            visitorId = null;
            Preferences.Set(SETTINGNAME_VISITORID, null);

            ChatEvents.Clear();
            // Overwrites the saved history with an empty JSON list.
            Preferences.Set(SETTINGNAME_CHATHISTORY, JsonConvert.SerializeObject(ChatEvents.ToList()));

            if (string.IsNullOrEmpty(currentChatId))
            {
                return;
            }
            var domain = await GetDomain();
            string url = (Endpoint + this.addEventsEndPoint).Replace("{{domain_conversationVep}}", domain).Replace("{{accountId}}", CurrentSession.SupportMessagingAccountId).Replace("{{chatId}}", currentChatId);
            // Posts an EndChatRequest, a "state" event whose state is "ended", to the chat's
            // events endpoint. The response is not checked.
            var response = await httpGateway.Post<EmptyGatewayResultResponse>(url, new EndChatRequest());
        }

        /// <summary>
        /// Fetches the pre-chat survey and answers each question whose lower-cased label matches a
        /// known label. Questions with any other label are left out of the response, and null is
        /// returned when the fetch fails.
        /// </summary>
        private async Task<SurveyResponseModel> CreatePrechatSurveyResponse()
        {
            var domain = await GetDomain();

            string url = (Endpoint + this.getPreChatSurveyEndPoint).Replace("{{domain_conversationVep}}", domain).Replace("{{accountId}}", CurrentSession.SupportMessagingAccountId).Replace("{{chatId}}", currentChatId).Replace("{{appKey}}", this.appKey);
            var response = await httpGateway.Get<PreChatSurveyResponseModel>(url);
            if (response.IsSuccess)
            {
                var survey = response.Result.survey;

                var surveyResponse = new SurveyResponseModel
                {
                    id = survey.id,
                    questions = new List<SurveyResponseQuestion>()
                };

                // Answers are added in the order the questions arrive, each keyed by the question
                // id from the survey.
                foreach (var surveyQuestion in survey.questions.question)
                {
                    // Labels are compared after ToLower, so "Email Address" and "email address"
                    // both match, but a label with different wording or punctuation matches no
                    // case.
                    switch (surveyQuestion.label.ToLower())
                    {
                        case "what is your name?":
                            surveyResponse.questions.Add(new SurveyResponseQuestion(surveyQuestion.id, _visitorModel.VisitorName));
                            break;
                        case "email address":
                            surveyResponse.questions.Add(new SurveyResponseQuestion(surveyQuestion.id, _visitorModel.VisitorEmailAddress));
                            break;
                        case "im id":
                            surveyResponse.questions.Add(new SurveyResponseQuestion(surveyQuestion.id, _visitorModel.VisitorImId));
                            break;

                        // From here on the answers come from the app and device rather than the
                        // visitor. For example, "device platform" joins the runtime platform and
                        // the OS version string with a space.
                        case "app version":
                            surveyResponse.questions.Add(new SurveyResponseQuestion(surveyQuestion.id, VersionTracking.CurrentVersion));
                            break;
                        case "app build":
                            surveyResponse.questions.Add(new SurveyResponseQuestion(surveyQuestion.id, VersionTracking.CurrentBuild));
                            break;
                        case "device type":
                            surveyResponse.questions.Add(new SurveyResponseQuestion(surveyQuestion.id, DeviceInfo.Idiom.ToString()));
                            break;
                        case "device manufacturer":
                            surveyResponse.questions.Add(new SurveyResponseQuestion(surveyQuestion.id, DeviceInfo.Manufacturer));
                            break;
                        case "device platform":
                            surveyResponse.questions.Add(new SurveyResponseQuestion(surveyQuestion.id, Device.RuntimePlatform + " " + DeviceInfo.VersionString));
                            break;
                        case "device name":
                            surveyResponse.questions.Add(new SurveyResponseQuestion(surveyQuestion.id, DeviceInfo.Name));
                            break;
                        case "device model":
                            surveyResponse.questions.Add(new SurveyResponseQuestion(surveyQuestion.id, DeviceInfo.Model));
                            break;
                    }
                }
                return surveyResponse;
            }
            return null;
        }

        /// <summary>
        /// Sends text to LiveChat
        /// </summary>
        /// <param name="textToSend"></param>
        /// <param name="requestChatIfNotConnected">If the chat is not connected we will connect before sending. If this is false and we are not connected, this will return false.</param>
        public async Task<bool> SendText(string textToSend, bool requestChatIfNotConnected = true)
        {
            // When asked to connect, it requests a chat if none is active and then waits until the
            // status leaves waiting. Otherwise it returns false at once unless ChatState is
            // chatting. It also returns false when the post fails.
            App.AddAnalyticsDebugEvent("API.SendText", null);

            if (requestChatIfNotConnected)
            {
                if (!IsInChat)
                {
                    await RequestChat();
                }
                // The wait also runs when a chat is already active, so a send made during the
                // waiting state is held until the poller reports a change.
                await WaitForChattingState();
            }
            else
            {
                if (ChatState != State.chatting)
                {
                    return false;
                }
            }
            var domain = await GetDomain();
            // Text goes to the same events endpoint EndChat uses, wrapped by SendTextRequest as a
            // "line" event.
            string url = (this.Endpoint + this.addEventsEndPoint).Replace("{{domain_conversationVep}}", domain).Replace("{{accountId}}", CurrentSession.SupportMessagingAccountId).Replace("{{chatId}}", currentChatId);
            var response = await httpGateway.Post<EmptyGatewayResultResponse>(url, new SendTextRequest(textToSend));
            if (response.IsSuccess == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rechecks every 100 ms and returns once ChatState is no longer waiting or IsInChat is
        /// false. Both values change only through polling, a failed request or EndChat.
        /// </summary>
        private async Task WaitForChattingState(int numberOfAttempts = 0)
        {
            await Task.Delay(100);
            if (ChatState == State.waiting && IsInChat)
            {
                await WaitForChattingState(++numberOfAttempts);
            }
        }

        /// <summary>
        /// Does nothing unless chatting. Otherwise it sends "typing" or "not-typing" to the
        /// visitorTyping info endpoint and does not check the response.
        /// </summary>
        public async Task SetTypingStatus(bool isTyping)
        {
            if (ChatState != State.chatting)
            {
                return;
            }

            var request = new
            {
                state = isTyping ? "typing" : "not-typing"
            };

            var domain = await GetDomain();
            string url = (Endpoint + this.setVisitorTypingStatusEndPoint).Replace("{{domain_conversationVep}}", domain).Replace("{{accountId}}", CurrentSession.SupportMessagingAccountId).Replace("{{chatId}}", currentChatId);
            var response = await httpGateway.PutAsPost<EmptyGatewayResultResponse>(url, request);
        }

        public void MarkAllEventsAsRead()
        {
            // The lambda's assignment evaluates to true, so All visits every event and sets each
            // IsRead; its bool result is discarded.
            ChatEvents.All(x => x.IsRead = true);
        }

        /// <summary>
        /// Shared timer state. timerIsFiring is true while a status poll runs, timerShouldContinue
        /// keeps the timer alive, and timerFireCount counts ticks while the chat is in the
        /// background.
        /// </summary>
        bool timerIsFiring = false;
        bool timerShouldContinue = false;
        int timerFireCount = 0;
        /// <summary>
        /// Called every second by the Device timer, and returning false stops it. A tick that finds
        /// a poll still running keeps the timer alive but does not start another poll.
        /// </summary>
        private bool UpdateChatStatusFromTimer()
        {
            if (this.timerIsFiring)
            {
                return true;
            }
            if (!this.timerShouldContinue)
            {
                return false;
            }

            // The poll runs in a background task so the timer callback returns at once. A failure
            // is logged and the busy flag is cleared, so the next tick can poll again.
            Task.Run(async () =>
            {
                try
                {
                    await GetChatStatus();
                }
                catch (Exception)
                {
                    App.AddAnalyticsDebugEvent("API.GetChatStatus failed", null);
                    this.timerIsFiring = false;
                }
            });
            return this.timerShouldContinue;
        }

        /// <summary>
        /// Makes one status request and merges its events. timerIsFiring is set at the start and
        /// cleared on every normal exit; after an exception it is cleared by the caller's catch.
        /// </summary>
        private async Task GetChatStatus()
        {
            this.timerIsFiring = true;
            //skip every 30 seconds if user closed the chat window in the background
            if (ChatIsInBackground)
            {
                // In the background, ticks 1 to 29 return without a request, and the 30th polls
                // and resets the count. With the one-second timer that is about one request every
                // 30 seconds.
                timerFireCount++;
                if (timerFireCount < 30)
                {
                    this.timerIsFiring = false;
                    return;
                }
                timerFireCount = 0;
            }

            // A failed request changes nothing, so the next poll retries the same URL.
            var response = await httpGateway.Get<ChatStatusResponse>(nextStatusUrl);
            if (response.IsSuccess)
            {
                var prettyTimeDisplay = new PrettyTimeDisplay();

                var sharedResourcesHelper = CurrentSession.InjectorContainer.GetInstance<ISharedResourcesHelper>();
                var today = sharedResourcesHelper.GetString(ShareResourceItem.PrettyTimeToday);
                var yesterday = sharedResourcesHelper.GetString(ShareResourceItem.PrettyTimeYesterday);
                var chatStatusResponse = response.Result;

                this.nextStatusUrl = chatStatusResponse.NextLinkHref;
                // The server's visitor id is saved so that a later RequestChat sends it.
                visitorId = chatStatusResponse.chat.info.visitorId;
                Preferences.Set(SETTINGNAME_VISITORID, visitorId);
                // Only the exact string "typing" counts; any other value, including null, means
                // not typing.
                AgentIsTyping = chatStatusResponse.chat.info.agentTyping == "typing";
                switch (chatStatusResponse.chat.info.state)
                {
                    case "waiting":
                        ChatState = State.waiting;
                        break;
                    case "chatting":
                        ChatState = State.chatting;
                        break;
                    // A server-side end stops the timer and clears IsInChat, but unlike EndChat it
                    // keeps the history and the visitor id.
                    case "ended":
                        ChatState = State.ended;
                        this.timerShouldContinue = false;
                        IsInChat = false;
                        break;
                    // Any unrecognised state string is treated as waiting.
                    default:
                        ChatState = State.waiting;
                        break;
                }
                if (chatStatusResponse.chat.events.events != null)
                {
                    // Calendar date of the newest stored entry, or DateTime.MinValue when history
                    // is empty, so the first event then always gets a date divider.
                    var lastEventDate = ChatEvents.Any() ? ChatEvents.Last().DateSent.Date : DateTime.MinValue;
                    foreach (var chatEvent in chatStatusResponse.chat.events.events)
                    {
                        var commonEvent = ConvertChatEventToCommonMessageEvent(chatEvent);
                        // System events with no text are dropped: they are never stored or sent to
                        // subscribers.
                        if (commonEvent.Source == Common.Enums.MessageSource.System && string.IsNullOrEmpty(commonEvent.Text))
                        {
                            continue;
                        }
                        // Events that arrive while the chat is in the background are stored as
                        // unread.
                        commonEvent.IsRead = !ChatIsInBackground;
                        // When an event's date differs from the tracked date, a date divider is
                        // stored and sent before the event. For example, the first event of a new
                        // day after yesterday's history gets a divider ahead of it.
                        if (commonEvent.DateSent.Date != lastEventDate)
                        {
                            var dateSectionDivider = new MessageEventCommon
                            {
                                DateSent = DateTime.Now,
                                DateSentFormatted = prettyTimeDisplay.PrettifyConversationMessageSectionDate(DateTime.Now, today, yesterday),
                                Type = MessageEventType.DateSeperator
                            };
                            ChatEvents.Add(dateSectionDivider);
                            NotifiySubscribersOfNewMessage(dateSectionDivider);
                            // Updating the tracked date means later events of the same day in this
                            // batch get no second divider.
                            lastEventDate = commonEvent.DateSent.Date;
                        }

                        ChatEvents.Add(commonEvent);
                        NotifiySubscribersOfNewMessage(commonEvent);
                    }

                    // History is saved after every batch that has an events list, so the
                    // constructor can restore it after a restart.
                    Preferences.Set(SETTINGNAME_CHATHISTORY, JsonConvert.SerializeObject(ChatEvents.ToList()));
                }
            }
            this.timerIsFiring = false;
        }

        /// <summary>
        /// Source defaults to System unless the event says agent or visitor. Text is taken with
        /// HTML tags stripped, so TextType is always PlainText here, and State is always Active.
        /// </summary>
        private MessageEventCommon ConvertChatEventToCommonMessageEvent(ChatEvent chatEvent)
        {
            var source = Common.Enums.MessageSource.System;
            if (chatEvent.source == Models.Source.agent)
            {
                source = Common.Enums.MessageSource.Agent;
            }
            if (chatEvent.source == Models.Source.visitor)
            {
                source = Common.Enums.MessageSource.Visitor;
            }
            return new MessageEventCommon
            {
                MessageId = chatEvent.id.ToString(),
                DateSent = chatEvent.time,
                Type = ConvertEventTypeToCommonEventType(chatEvent.type),
                Text = chatEvent.TextWithoutHtml,
                TextType = MessageTextType.PlainText,
                By = chatEvent.by,
                Source = source,
                SystemMessageId = chatEvent.systemMessageId,
                SubType = chatEvent.subType,
                State = Common.Enums.ChatStateCommon.Active,
                IsRead = chatEvent.IsRead
            };
        }

        /// <summary>
        /// Only state, url and a2atransfer events get their own types; every other event type
        /// becomes SystemMessage.
        /// </summary>
        private MessageEventType ConvertEventTypeToCommonEventType(EventType eventType)
        {
            switch (eventType)
            {
                case EventType.state:
                    return MessageEventType.ChatStateEvent;
                case EventType.url:
                    return MessageEventType.Url;
                case EventType.a2atransfer:
                    return MessageEventType.Transfer;
                default:
                    return MessageEventType.SystemMessage;
            }
        }

        /// <summary>
        /// html maps to Html, and any other text type maps to PlainText.
        /// </summary>
        private MessageTextType ConvertTextTypeToCommonTextType(TextType textType)
        {
            switch (textType)
            {
                case TextType.html:
                    return MessageTextType.Html;
                default:
                    return MessageTextType.PlainText;
            }
        }

        /// <summary>
        /// A system or unknown source maps to System.
        /// </summary>
        private MessageSource ConvertSourceToCommonSource(Source source)
        {
            switch (source)
            {
                case Source.agent:
                    return MessageSource.Agent;
                case Source.visitor:
                    return MessageSource.Visitor;
                case Source.system:
                default:
                    return MessageSource.System;
            }
        }

        /// <summary>
        /// Each call adds a new entry, so subscribing the same object twice delivers every message
        /// to it twice.
        /// </summary>
        public void SubscribeToMessages(IMessageSubscriber subscriber)
        {
            this.messageSubscribers.Add(new MessageSubscriberSubscription { Subscriber = subscriber });
        }

        public void UnsubscribeFromMessages(IMessageSubscriber subscriber)
        {
            // Removes only the first subscription for this subscriber. If there is none,
            // FirstOrDefault yields null and Remove leaves the list unchanged.
            this.messageSubscribers.Remove(this.messageSubscribers.FirstOrDefault(x => x.Subscriber == subscriber));
        }

        /// <summary>
        /// Calls subscribers synchronously on the calling thread. During polling that is the
        /// background task started from the timer callback.
        /// </summary>
        private void NotifiySubscribersOfNewMessage(MessageEventCommon message)
        {
            foreach (var subscription in this.messageSubscribers)
            {
                subscription.Subscriber.OnNewMessageReceived(message);
            }
        }

    }
}
