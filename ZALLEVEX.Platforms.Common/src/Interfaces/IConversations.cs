/*
 * Declares the conversation operations a platform exposes: loading conversation lists, accepting,
 * denying, pausing, ending and transferring conversations, sending and receiving messages, and
 * consumer profile and shortcut lookups. Change notifications reach callers through the
 * IConversationsSubscriber and IMessageSubscriber interfaces registered here, not through return
 * values.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Common.PubSub;

namespace ZALLEVEX.Platforms.Common.Interfaces
{
    public interface IConversations
    {
        /// <summary>
        /// Get-only, so callers cannot swap the list through this interface, but the List itself
        /// can still be changed through the returned reference.
        /// </summary>
        List<ConversationCommonModel> ConversationsList { get; }

        Task GetConversations();
        Task GetOtherConversations();
        /// <summary>
        /// A registered subscriber receives the added, removed and details-changed callbacks
        /// declared on IConversationsSubscriber.
        /// </summary>
        void SubscribeToConversations(IConversationsSubscriber subscriber);
        void UnsubscribeFromConversations(IConversationsSubscriber subscriber);
        void UnsubscribeAllFromConversations();
        Task<bool> AcceptConversation(ConversationCommonModel conversation);
        void DenyConversation(ConversationCommonModel conversation);
        void EndConversation(ConversationCommonModel conversation);
        /// <summary>
        /// Takes a bare id, unlike the neighbouring methods that take the whole conversation model.
        /// </summary>
        void MarkConversationAsClosed(int conversationId);
        Task<bool> PauseConversation(ConversationCommonModel conversation);

        List<MessageEventCommon> Messages { get; }

        /// <summary>
        /// conversationId defaults to null; UnsubscribeFromMessages takes no id, so removal does
        /// not depend on the id used here.
        /// </summary>
        void SubscribeToMessages(IMessageSubscriber subscriber, int? conversationId = null);
        void UnsubscribeFromMessages(IMessageSubscriber subscriber);
        Task<List<MessageEventCommon>> GetConversationTranscript(ConversationCommonModel conversation);

        /// <summary>
        /// messageId defaults to null. ResendChatMessage below addresses a string recipient instead
        /// of a conversation and returns nothing.
        /// </summary>
        Task<bool> SendMessage(string text, ConversationCommonModel conversation, string messageId = null);
        void ResendChatMessage(string text, string to, string messageId);
        void MarkMessagesRead(int conversationId);

        Task<bool> StartTextConversation(StartTextConversationRequestModel startTextConversationRequest);
        Task<ConsumerProfileModel> GetConsumerProfile(int conversationId);
        Task<bool> SetConsumerProfile(int conversationId, ConsumerProfileModel payload);
        Task<bool> BlacklistConsumer(int conversationId);
        Task<List<ShortcutModel>> GetAgentShortcuts(DateTime dateTime);
        Task<ShortcutModel> GetMerchantShortcuts(int merchantId);
        Task<List<ShortcutModel>> GetIndustryShortcuts();

        Task<OnlineAgentsModel> GetOnlineAgents(ConversationCommonModel conversation);
        void ForwardConversation(ConversationCommonModel conversation, string toAgentImId);

        Task<string> GetAgentManager(string agentManagerJid);
        /// <summary>
        /// Each transfer lookup and transfer call takes an agentManagerJid string, the same kind of
        /// value passed to GetAgentManager above.
        /// </summary>
        Task<TransferAgentsModel> GetTransferAgents(ConversationCommonModel conversation, string agentManagerJid);
        Task<TransferDepartmentsModel> GetTransferDepartments(ConversationCommonModel conversation, string agentManagerJid);
        Task<AgentTransferResponseModel> TransferConversationToAgent(ConversationCommonModel conversation, string agentManagerJid, int toAgentId);
        Task<DepartmentTransferResponseModel> TransferConversationToDepartment(ConversationCommonModel conversation, string agentManagerJid, int toDeptId);

        void SendReflectPresence(string agentManager, string clientVersion, string deviceId, int duration, bool goingOnline);
    }
}
