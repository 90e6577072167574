/*
 * Fetches conversations, transcripts, shortcuts and consumer profiles from the Connect web API. It
 * turns Connect's three conversation shapes (chat, stateless and past conversations) into the
 * shared ConversationCommonModel and MessageEventCommon types. Every request address starts from
 * CurrentSession.Endpoints.ConnectWebApi, so a session with endpoints must be in place before any
 * method is called. Listing methods fetch data, then pass it through a converter for that shape,
 * which handles each item in turn and resolves its logo through the shared ConversationHelper.
 * Transcript, pause, accept and send calls route on the common conversation type, converting it
 * back to the Connect enum where the server needs a numeric type.
 */
using ZALLEVEX.Platforms.Common.APIs.Conversation;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Helpers;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Connect.APIs.Conversation.Models;
using ZALLEVEX.Xamarin.Http.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace ZALLEVEX.Platforms.Connect.APIs.Conversation.Connect
{
    public class API : BaseAPI
    {
        /// <summary>
        /// Shared by all three conversation converters to resolve each logo address before it is
        /// stored on the converted model.
        /// </summary>
        ConversationHelper conversationHelper = new ConversationHelper();

        /// <summary>
        /// Returns current chat conversations followed by stateless ones, and the two requests run
        /// one after the other. Each list method turns an unsuccessful response into an empty list,
        /// so a failed chat fetch still leaves the stateless results in the merged list.
        /// </summary>
        public async Task<List<ConversationCommonModel>> GetConversations()
        {
            var chatConversations = await GetChatConversationList($"{CurrentSession.Endpoints.ConnectWebApi}Conversation/Chat");

            // The stateless query asks for the last three days and includes conversations not yet
            // assigned to an agent.
            var statelessConversations = await GetStatelessConversationList($"{CurrentSession.Endpoints.ConnectWebApi}Conversation/Stateless?daysToRetrieve=3&includeUnassigned=true");

            var returnList = new List<ConversationCommonModel>();
            returnList.AddRange(chatConversations);
            returnList.AddRange(statelessConversations);

            return returnList;
        }

        /// <summary>
        /// Returns past conversations from the All route, each converted as answered and closed.
        /// </summary>
        public async Task<List<ConversationCommonModel>> GetOtherConversations()
        {
            // The window runs from seven days before to one day after the current UTC time.
            // Invariant culture keeps the month-first pattern and the AM/PM marker the same on
            // every device locale; for example, five minutes and nine seconds past three in the
            // afternoon is written 3:05:09 PM.
            var otherConverations = await GetOtherConversationList($"{CurrentSession.Endpoints.ConnectWebApi}Conversation/All" +
                                                                   string.Format(CultureInfo.InvariantCulture, "?startDate={0:M/dd/yyyy h:mm:ss tt}&endDate={1:M/dd/yyyy h:mm:ss tt}",
                                                                        DateTime.UtcNow.AddDays(-7),
                                                                        DateTime.UtcNow.AddDays(1)));

            var returnList = new List<ConversationCommonModel>();
            returnList.AddRange(otherConverations);
            return returnList;
        }

        /// <summary>
        /// An unsuccessful response yields an empty list rather than null, so GetConversations can
        /// pass the result straight to AddRange.
        /// </summary>
        async Task<List<ConversationCommonModel>> GetChatConversationList(string endpoint)
        {
            var response = await httpGateway.Get<List<ChatConversationModel>>(endpoint);

            if (response.IsSuccess)
            {
                return await ConvertConnectChatConversationsToCommonConversations(response.Result);
            }

            return new List<ConversationCommonModel>();
        }

        /// <summary>
        /// Same pattern as GetChatConversationList, for stateless conversations.
        /// </summary>
        async Task<List<ConversationCommonModel>> GetStatelessConversationList(string endpoint)
        {
            var response = await httpGateway.Get<List<StatelessConversationModel>>(endpoint);

            if (response.IsSuccess)
            {
                return await ConvertConnectStatelessConversationsToCommonConversations(response.Result);
            }

            return new List<ConversationCommonModel>();
        }

        /// <summary>
        /// Same pattern again, for the past conversations returned by the All route.
        /// </summary>
        async Task<List<ConversationCommonModel>> GetOtherConversationList(string endpoint)
        {
            var response = await httpGateway.Get<List<ConversationModel>>(endpoint);

            if (response.IsSuccess)
            {
                return await ConvertConnectConversationsToCommonConversations(response.Result);
            }

            return new List<ConversationCommonModel>();
        }

        /// <summary>
        /// Converts the items in server order and awaits each logo lookup before starting the next
        /// item; a null input gives an empty list.
        /// </summary>
        async Task<List<ConversationCommonModel>> ConvertConnectConversationsToCommonConversations(List<ConversationModel> conversations)
        {
            var conversationsToReturn = new List<ConversationCommonModel>();

            if (conversations != null)
            {
                foreach (var conversation in conversations)
                {
                    conversationsToReturn.Add(await ConvertConnectConversationToCommonConversation(conversation));
                }
            }

            return conversationsToReturn;
        }

        /// <summary>
        /// Same sequential conversion for stateless conversations; a null input gives an empty
        /// list.
        /// </summary>
        async Task<List<ConversationCommonModel>> ConvertConnectStatelessConversationsToCommonConversations(List<StatelessConversationModel> conversations)
        {
            var conversationsToReturn = new List<ConversationCommonModel>();

            if (conversations != null)
            {
                foreach (var conversation in conversations)
                {
                    conversationsToReturn.Add(await ConvertConnectStatelessConversationToCommonConversation(conversation));
                }
            }

            return conversationsToReturn;
        }

        /// <summary>
        /// Same sequential conversion for chat conversations; a null input gives an empty list.
        /// </summary>
        async Task<List<ConversationCommonModel>> ConvertConnectChatConversationsToCommonConversations(List<ChatConversationModel> conversations)
        {
            var conversationsToReturn = new List<ConversationCommonModel>();

            if (conversations != null)
            {
                foreach (var conversation in conversations)
                {
                    conversationsToReturn.Add(await ConvertConnectChatConversationToCommonConversation(conversation));
                }
            }

            return conversationsToReturn;
        }

        async Task<ConversationCommonModel> ConvertConnectChatConversationToCommonConversation(ChatConversationModel conversation)
        {
            // A missing last message time becomes DateTime.MinValue; otherwise it is converted to
            // local time. The same value feeds LastInboundMessageDateTime below.
            var conversationLastMessageTime = conversation.LastMessageTime == null ? DateTime.MinValue : ((DateTime)conversation.LastMessageTime).ToLocalTime();

            // Status is Open only when IsConversationAnswered equals true, and any other value
            // gives Pending. LastInboundMessageDateTime keeps the time only when the last speaker
            // role is exactly the string Customer; a last message from any other role leaves it at
            // MinValue.
            var convertedConversation = new ConversationCommonModel
            {
                IsConversationAnswered = conversation.IsConversationAnswered,
                Type = ConversationTypeCommonEnum.Chat,
                Status = conversation.IsConversationAnswered == true ? ConversationStatus.Open : ConversationStatus.Pending,
                ConversationId = conversation.VisitId,
                ProviderName = conversation.ProviderName,
                ProviderId = conversation.ProviderId,
                MerchantId = conversation.MerchantId,
                MerchantName = conversation.MerchantName,
                VisitorId = conversation.ConsumerId,
                VisitorName = conversation.ConsumerName,
                VisitorCity = conversation.ConsumerCity,
                VisitorState = conversation.ConsumerState,
                VisitorCountry = conversation.ConsumerCountry,
                LastMessageTime = conversationLastMessageTime,
                LastInboundMessageDateTime = conversation.LastMessageSpeakerRole == "Customer" ? conversationLastMessageTime : DateTime.MinValue,
                LastMessageText = conversation.LastMessageText,
                Origination = conversation.Origination,
                ShortcutPackage = conversation.ShortcutPackage,
                SupportsInterMerchantTransfer = conversation.SupportsInterMerchantTransfer,
                HeaderFrom = conversation.FullyQualifiedConsumerId,
            };

            // A null logo name skips the lookup. Otherwise the name is appended to a fixed logo
            // base address, and the result of GetValidLogoOrNull for that address becomes Logo.
            convertedConversation.Logo = conversation.Logo == null ? null : await conversationHelper.GetValidLogoOrNull($"https://cdn.example/mobile/logos/{conversation.Logo}");
            // Current chats are marked not closed; only the past-conversation converter sets
            // IsClosed to true.
            convertedConversation.IsClosed = false;

            return convertedConversation;
        }

        /// <summary>
        /// Unlike the chat mapping, this one carries telephone, agent, channel and designation, and
        /// its Type comes from the Connect type instead of being fixed to Chat.
        /// </summary>
        async Task<ConversationCommonModel> ConvertConnectStatelessConversationToCommonConversation(StatelessConversationModel conversation)
        {
            // Status uses the same answered rule as chat. LastInboundMessageDateTime takes
            // LastMessageTime as received, while LastMessageTime itself is converted to local
            // time.
            var convertedConversation = new ConversationCommonModel
            {
                IsConversationAnswered = conversation.IsConversationAnswered,
                Type = ConvertConnectTypeToCommonType(conversation.Type),
                Status = conversation.IsConversationAnswered == true ? ConversationStatus.Open : ConversationStatus.Pending,
                ConversationId = conversation.VisitId,
                ProviderName = conversation.ProviderName,
                ProviderId = conversation.ProviderId,
                MerchantId = conversation.MerchantId,
                MerchantName = conversation.MerchantName,
                VisitorName = conversation.ConsumerName,
                VisitorTelephone = conversation.CustomerTelephone,
                LastMessageTime = conversation.LastMessageTime.ToLocalTime(),
                LastInboundMessageDateTime = conversation.LastMessageSpeakerRole == "Customer" ? conversation.LastMessageTime : DateTime.MinValue,
                LastMessageText = conversation.LastMessageText,
                AgentId = conversation.AgentId,
                Origination = conversation.Origination,
                Channel = conversation.Channel,
                Designation = conversation.Designation,
                ShortcutPackage = conversation.ShortcutPackage,
            };

            // Same logo lookup as for chat conversations.
            convertedConversation.Logo = conversation.Logo == null ? null : await conversationHelper.GetValidLogoOrNull($"https://cdn.example/mobile/logos/{conversation.Logo}");
            convertedConversation.IsClosed = false;

            return convertedConversation;
        }

        /// <summary>
        /// Conversations from the All route are marked answered and closed whatever their fields
        /// say. Status is still worked out from the Connect type together with the numeric status
        /// code.
        /// </summary>
        async Task<ConversationCommonModel> ConvertConnectConversationToCommonConversation(ConversationModel conversation)
        {
            var convertedConversation = new ConversationCommonModel
            {
                IsConversationAnswered = true,
                Type = ConvertConnectTypeToCommonType(conversation.type),
                Status = ConvertConnectTypeAndStatusToCommonStatus(conversation.type, conversation.status),
                ConversationId = conversation.visitId,
                ProviderName = conversation.providerName,
                ProviderId = conversation.providerId,
                MerchantId = conversation.merchantId,
                MerchantName = conversation.merchantName,
                VisitorName = conversation.consumerName,
                VisitorTelephone = conversation.consumerPhoneNumber,
                LastMessageTime = conversation.lastMessageTime.ToLocalTime(),
                LastInboundMessageDateTime = conversation.lastMessageSpeakerRole == "Customer" ? conversation.lastMessageTime : DateTime.MinValue,
                LastMessageText = conversation.lastMessageText,
                AgentId = conversation.agentId,
                Channel = conversation.channel,
                Origination = conversation.origination,
            };

            // The logo name comes from providerLogoURL and goes through the same base address and
            // lookup as the other converters.
            convertedConversation.Logo = conversation.providerLogoURL == null ? null : await conversationHelper.GetValidLogoOrNull($"https://cdn.example/mobile/logos/{conversation.providerLogoURL}");
            convertedConversation.IsClosed = true;

            return convertedConversation;
        }

        /// <summary>
        /// MTC and Async share the stateless route, and Chat has its own. Unknown, or any other
        /// value, returns null, which differs from the empty list that an unsuccessful request
        /// returns.
        /// </summary>
        public async Task<List<MessageEventCommon>> GetConversationTranscript(ConversationCommonModel conversation)
        {
            switch (conversation.Type)
            {
                case ConversationTypeCommonEnum.MTC:
                case ConversationTypeCommonEnum.Async:
                    return await GetStatelessConversationTranscript(conversation);
                case ConversationTypeCommonEnum.Chat:
                    return await GetChatConversationTranscript(conversation);
            }

            return null;
        }

        async Task<List<MessageEventCommon>> GetChatConversationTranscript(ConversationCommonModel conversation)
        {
            // Chat transcripts are addressed by conversation id alone.
            var endpoint = $"{CurrentSession.Endpoints.ConnectWebApi}Conversation/Chat/{conversation.ConversationId.ToString()}";
            var response = await httpGateway.Get<List<ConversationTranscriptMessageModel>>(endpoint);

            if (response.IsSuccess)
            {
                return ConvertConnectTranscriptsToCommonTranscripts(conversation, response.Result);
            }

            return new List<MessageEventCommon>();
        }

        async Task<List<MessageEventCommon>> GetStatelessConversationTranscript(ConversationCommonModel conversation)
        {
            // The stateless route needs the Connect type, sent as the integer value of the enum
            // that ConvertCommonTypeToConnectType returns; unassigned conversations are included.
            var endpoint = $"{CurrentSession.Endpoints.ConnectWebApi}Conversation/Stateless/{conversation.ConversationId.ToString()}?conversationType={((int)ConvertCommonTypeToConnectType(conversation.Type)).ToString()}&includeUnassigned=true";
            var response = await httpGateway.Get<StatelessConversationTranscriptModel>(endpoint);

            // On success, the assignment and transfer flags are written onto the caller's
            // conversation object, so the caller sees them updated after awaiting. A missing
            // Result sets all four flags to false and yields an empty transcript.
            if (response?.IsSuccess == true)
            {
                conversation.IsAssigned = response.Result?.IsAssigned ?? false;
                conversation.SupportsAgentTransfer = response.Result?.SupportsAgentTransfer ?? false;
                conversation.SupportsDepartmentTransfer = response.Result?.SupportsDepartmentTransfer ?? false;
                conversation.SupportsInterMerchantTransfer = response.Result?.SupportsInterMerchantTransfer ?? false;
                return ConvertConnectTranscriptsToCommonTranscripts(conversation, response.Result?.Transcript);
            }

            return new List<MessageEventCommon>();
        }

        /// <summary>
        /// A null transcript list yields an empty list, and messages keep the server's order.
        /// </summary>
        List<MessageEventCommon> ConvertConnectTranscriptsToCommonTranscripts(ConversationCommonModel conversation, List<ConversationTranscriptMessageModel> transcripts)
        {
            var commonTranscripts = new List<MessageEventCommon>();

            if (transcripts != null)
            {
                foreach (var transcript in transcripts)
                {
                    commonTranscripts.Add(ConvertConnectTranscriptToCommonTranscript(conversation, transcript));
                }
            }

            return commonTranscripts;
        }

        /// <summary>
        /// ConversationId comes from the conversation, not from the message. Every message is
        /// marked as plain text, active and already read, and its timestamp is converted to local
        /// time.
        /// </summary>
        MessageEventCommon ConvertConnectTranscriptToCommonTranscript(ConversationCommonModel conversation, ConversationTranscriptMessageModel transcript)
        {
            return new MessageEventCommon
            {
                MessageId = transcript.MessageId.ToString(),
                ConversationId = conversation.ConversationId,
                DateSent = transcript.TimeStampValue.ToLocalTime(),
                Type = transcript.Type,
                TextType = MessageTextType.PlainText,
                Text = transcript.Text,
                By = transcript.SpeakerName,
                Source = transcript.Source,
                State = ChatStateCommon.Active,
                IsRead = true,
            };
        }

        /// <summary>
        /// Maps the three known Connect types one to one; Unknown and any unnamed enum value become
        /// Unknown.
        /// </summary>
        ConversationTypeCommonEnum ConvertConnectTypeToCommonType(ConversationType connectType)
        {
            switch (connectType)
            {
                case ConversationType.MTC:
                    return ConversationTypeCommonEnum.MTC;
                case ConversationType.Async:
                    return ConversationTypeCommonEnum.Async;
                case ConversationType.Chat:
                    return ConversationTypeCommonEnum.Chat;
                case ConversationType.Unknown:
                default:
                    return ConversationTypeCommonEnum.Unknown;
            }
        }

        /// <summary>
        /// Reverses ConvertConnectTypeToCommonType for the three known types, so a round trip keeps
        /// MTC, Async and Chat unchanged.
        /// </summary>
        ConversationType ConvertCommonTypeToConnectType(ConversationTypeCommonEnum commonType)
        {
            switch (commonType)
            {
                case ConversationTypeCommonEnum.MTC:
                    return ConversationType.MTC;
                case ConversationTypeCommonEnum.Async:
                    return ConversationType.Async;
                case ConversationTypeCommonEnum.Chat:
                    return ConversationType.Chat;
                case ConversationTypeCommonEnum.Unknown:
                default:
                    return ConversationType.Unknown;
            }
        }

        /// <summary>
        /// Reads the numeric status differently for each type. For both MTC and Async, 0 gives Open
        /// and any other code gives Closed, whether listed or not: MTC 12 or Async 7 falls through
        /// to the final return and is Closed. Chat reverses this, with 0 giving Closed and any
        /// other code giving Pending. Unknown types are Pending whatever the code.
        /// </summary>
        ConversationStatus ConvertConnectTypeAndStatusToCommonStatus(ConversationType connectType, int connectConversationStatus)
        {
            switch (connectType)
            {
                case ConversationType.MTC:
                    switch (connectConversationStatus)
                    {
                        case 0: return ConversationStatus.Open;
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11: return ConversationStatus.Closed;
                    }
                    return ConversationStatus.Closed;

                case ConversationType.Async:
                    switch (connectConversationStatus)
                    {
                        case 0: return ConversationStatus.Open;
                        case 1:
                        case 2:
                        case 3: return ConversationStatus.Closed;
                    }
                    return ConversationStatus.Closed;

                case ConversationType.Chat:
                    return (connectConversationStatus == 0 ? ConversationStatus.Closed : ConversationStatus.Pending);

                case ConversationType.Unknown:
                default:
                    return ConversationStatus.Pending;
            }
        }

        /// <summary>
        /// Posts the request model unchanged and reports only success; the typed response body is
        /// not returned.
        /// </summary>
        public async Task<bool> StartTextConversation(StartTextConversationRequestModel startTextConversationRequest)
        {
            var endpoint = $"{CurrentSession.Endpoints.ConnectWebApi}Conversation/SendMessage/StartText";
            var response = await httpGateway.Post<StartTextConversationResponseModel>(endpoint, startTextConversationRequest);
            return response.IsSuccess;
        }

        /// <summary>
        /// Returns the gateway's Result without checking IsSuccess.
        /// </summary>
        public async Task<ConsumerProfileModel> GetConsumerProfile(int conversationId)
        {
            var endpoint = $"{CurrentSession.Endpoints.ConnectWebApi}Conversation/ConsumerProfile/{conversationId}";
            var response = await httpGateway.Get<ConsumerProfileModel>(endpoint);
            return response.Result;
        }

        /// <summary>
        /// Posts the whole profile model to the same address that GetConsumerProfile reads from.
        /// </summary>
        public async Task<bool> SetConsumerProfile(int conversationId, ConsumerProfileModel payload)
        {
            var endpoint = $"{CurrentSession.Endpoints.ConnectWebApi}Conversation/ConsumerProfile/{conversationId}";
            var response = await httpGateway.Post<EmptyGatewayResultResponse>(endpoint, payload);
            return response.IsSuccess;
        }

        /// <summary>
        /// The body is an empty string, so the conversation id in the path is the only input.
        /// </summary>
        public async Task<bool> BlacklistConsumer(int conversationId)
        {
            var endpoint = $"{CurrentSession.Endpoints.ConnectWebApi}Conversation/Blacklist/{conversationId}";
            var response = await httpGateway.Post<EmptyGatewayResultResponse>(endpoint, string.Empty);
            return response.IsSuccess;
        }

        /// <summary>
        /// DateTime.MinValue requests all agent shortcuts. Any other value adds a lastUpdated
        /// filter in the sortable s format, which gives the year, month and day, a T, then the
        /// time, with no zone suffix, so the value goes out as its clock time whatever its Kind.
        /// </summary>
        public async Task<List<ShortcutModel>> GetAgentShortcuts(DateTime dateTime)
        {
            var endpoint = $"{CurrentSession.Endpoints.ConnectWebApi}Conversation/Shortcuts/Agent";
            if (dateTime != DateTime.MinValue)
            {
                endpoint += $"?lastUpdated={dateTime.ToString("s")}";
            }

            var response = await httpGateway.Get<List<ShortcutModel>>(endpoint);
            if (response.IsSuccess)
            {
                return response.Result;
            }

            return new List<ShortcutModel>();
        }

        /// <summary>
        /// An unsuccessful response gives a new, empty ShortcutModel rather than null.
        /// </summary>
        public async Task<ShortcutModel> GetMerchantShortcuts(int merchantId)
        {
            var endpoint = $"{CurrentSession.Endpoints.ConnectWebApi}Conversation/shortcuts/merchant/{merchantId.ToString()}";
            var response = await httpGateway.Get<ShortcutModel>(endpoint);
            if (response.IsSuccess)
            {
                return response.Result;
            }

            return new ShortcutModel();
        }

        /// <summary>
        /// There are three outcomes: the list on success, an empty list on an unsuccessful
        /// response, and null when the request throws. Unlike the other shortcut methods, callers
        /// here can receive null.
        /// </summary>
        public async Task<List<ShortcutModel>> GetIndustryShortcuts(string industry)
        {
            var endpoint = $"{CurrentSession.Endpoints.ConnectWebApi}Conversation/Shortcuts/Industry/{industry}";
            try
            {
                var response = await httpGateway.Get<List<ShortcutModel>>(endpoint);
                if (response.IsSuccess)
                {
                    return response.Result;
                }

                return new List<ShortcutModel>();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the conversation type as the Connect enum's integer value, with an empty body.
        /// </summary>
        public async Task<bool> PauseConversation(ConversationCommonModel conversation)
        {
            var endpoint = $"{CurrentSession.Endpoints.ConnectWebApi}Conversation/Pause/{conversation.ConversationId.ToString()}?conversationType={((int)ConvertCommonTypeToConnectType(conversation.Type)).ToString()}";
            var response = await httpGateway.Post<EmptyGatewayResultResponse>(endpoint, string.Empty);
            return response.IsSuccess;
        }

        /// <summary>
        /// Only MTC selects the text accept route; every other type, Chat and Unknown included,
        /// goes to the async route. The body carries the visit id and agent id taken from the
        /// conversation.
        /// </summary>
        public async Task<bool> AcceptStatelessConversation(ConversationCommonModel conversation)
        {
            var endpoint = $"{CurrentSession.Endpoints.ConnectWebApi}";
            endpoint += conversation.Type == ConversationTypeCommonEnum.MTC ? "Conversation/Accept/Text/" : "Conversation/Accept/Async/";

            var accept = new AcceptStatelessConversationRequestModel
            {
                VisitId = conversation.ConversationId,
                AgentId = conversation.AgentId,
            };

            var response = await httpGateway.Post<EmptyGatewayResultResponse>(endpoint, accept);

            return response.IsSuccess;
        }

        /// <summary>
        /// Chooses the route with the same MTC-or-else rule as AcceptStatelessConversation, and
        /// returns the server's response model on success or null otherwise.
        /// </summary>
        public async Task<SendStatelessMessageResponseModel> SendStatelessMessage(string text, ConversationCommonModel conversation)
        {
            var endpoint = $"{CurrentSession.Endpoints.ConnectWebApi}";
            endpoint += conversation.Type == ConversationTypeCommonEnum.MTC ? "Conversation/SendMessage/TextMessage" : "Conversation/SendMessage/AsyncMessage";

            var sendMessage = new SendStatelessMessageRequestModel
            {
                Message = text,
                VisitId = conversation.ConversationId,
                AgentId = conversation.AgentId
            };
            var response = await httpGateway.Post<SendStatelessMessageResponseModel>(endpoint, sendMessage);

            return response.IsSuccess ? response.Result : null;
        }
    }
}
