/*
 * Implements the conversations interface for LiveEngage with no working members. Every method
 * throws LiveEngageNotImplementedException before reading any of its arguments, so callers that
 * reach this class must catch that exception. The async methods wait about 100 ms and then fault
 * the task they returned, while the other methods throw on the call itself, before any Task
 * exists. The two list properties can only be set from inside this class, and nothing here sets
 * them, so they read as null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Common.PubSub;
using ZALLEVEX.Platforms.LiveEngage.Models;

namespace ZALLEVEX.Platforms.LiveEngage.Implementations
{
	public class Conversations : IConversations
	{
		private readonly List<MessageSubscriberSubscription> messageSubscribers = new List<MessageSubscriberSubscription>();

		public List<ConversationCommonModel> ConversationsList { get; private set; }

		/// <summary>
		/// The caller gets a task that completes faulted after roughly 100 ms, and the exception
		/// only appears once the task is awaited or its result is inspected.
		/// </summary>
		public async Task GetConversations()
		{
			await Task.Delay(100);
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(GetConversations)}");
		}

		/// <summary>
		/// Uses the same delayed fault as GetConversations, so a caller that starts both without
		/// awaiting sees both fail later, not at the call.
		/// </summary>
		public async Task GetOtherConversations()
		{
			await Task.Delay(100);
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(GetOtherConversations)}");
		}

		/// <summary>
		/// This method is not async, so the throw happens at the call itself; code that stores the
		/// task to await it later gets the exception at the store, not at the await.
		/// </summary>
		public Task<bool> AcceptConversation(ConversationCommonModel conversation)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(AcceptConversation)}");
		}

		public Task<bool> AcceptStatelessConversation(ConversationCommonModel conversation)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(AcceptStatelessConversation)}");
		}

		/// <summary>
		/// Returns void, so there is no task to watch, and the exception goes straight up the
		/// caller's stack.
		/// </summary>
		public void DenyConversation(ConversationCommonModel conversation)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(DenyConversation)}");
		}

		public void EndConversation(ConversationCommonModel conversation)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(EndConversation)}");
		}

		public void MarkConversationAsClosed(int conversationId)
		{
			throw new LiveEngageNotImplementedException("Conversations.CloseConversation");
		}

		public Task<bool> PauseConversation(ConversationCommonModel conversation)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(PauseConversation)}");
		}

		public List<MessageEventCommon> Messages { get; private set; }

		/// <summary>
		/// The method throws whether or not conversationId is given, so neither the
		/// per-conversation form nor the all-conversations form works.
		/// </summary>
		public void SubscribeToMessages(IMessageSubscriber subscriber, int? conversationId = null)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(SubscribeToMessages)}");
		}

		public void UnsubscribeFromMessages(IMessageSubscriber subscriber)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(UnsubscribeFromMessages)}");
		}

		public Task<List<MessageEventCommon>> GetConversationTranscript(ConversationCommonModel conversation)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(GetConversationTranscript)}");
		}

		/// <summary>
		/// Whatever the text, the message reads "LiveEngage has not yet been implemented for:
		/// Conversations.SendMessage", and neither text nor id is sent anywhere.
		/// </summary>
		public Task<bool> SendMessage(string text, ConversationCommonModel conversation, string id = null)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(SendMessage)}");
		}

		public void ResendChatMessage(string text, string to, string messageId)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(ResendChatMessage)}");
		}

		public void MarkMessagesRead(int conversationId)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(MarkMessagesRead)}");
		}

		public Task<bool> StartTextConversation(StartTextConversationRequestModel startTextConversationRequest)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(StartTextConversation)}");
		}

		public Task<ConsumerProfileModel> GetConsumerProfile(int conversationId)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(GetConsumerProfile)}");
		}

		public Task<bool> SetConsumerProfile(int conversationId, ConsumerProfileModel payload)
		{
			throw new LiveEngageNotImplementedException("Conversations.SetConversations");
		}

		public Task<bool> BlacklistConsumer(int conversationId)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(BlacklistConsumer)}");
		}

		/// <summary>
		/// The dateTime argument is never read, because the throw is the method's only statement.
		/// </summary>
		public Task<List<ShortcutModel>> GetAgentShortcuts(System.DateTime dateTime)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(GetAgentShortcuts)}");
		}

		public Task<ShortcutModel> GetMerchantShortcuts(int merchantId)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(GetMerchantShortcuts)}");
		}

		public Task<List<ShortcutModel>> GetIndustryShortcuts()
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(GetIndustryShortcuts)}");
		}

		public Task<OnlineAgentsModel> GetOnlineAgents(ConversationCommonModel conversation)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(GetOnlineAgents)}");
		}

		public void ForwardConversation(ConversationCommonModel conversation, string toAgentImId)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(ForwardConversation)}");
		}

		public Task<TransferAgentsModel> GetTransferAgents(ConversationCommonModel conversation, string agentManagerJid)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(GetTransferAgents)}");
		}

		public Task<TransferDepartmentsModel> GetTransferDepartments(ConversationCommonModel conversation, string agentManagerJid)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(GetTransferDepartments)}");
		}

		/// <summary>
		/// Transfer to an agent and transfer to a department both throw synchronously, so a
		/// transfer fails at its first call and this class changes no state.
		/// </summary>
		public Task<AgentTransferResponseModel> TransferConversationToAgent(ConversationCommonModel conversation, string agentManagerJid, int toAgentId)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(TransferConversationToAgent)}");
		}

		public Task<DepartmentTransferResponseModel> TransferConversationToDepartment(ConversationCommonModel conversation, string agentManagerJid, int toDeptId)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(TransferConversationToDepartment)}");
		}

		public Task<string> GetAgentManager(string agentManagerJid)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(GetAgentManager)}");
		}

		/// <summary>
		/// Subscribing throws, so the subscriber passed here is never recorded and gets no
		/// conversation updates.
		/// </summary>
		public void SubscribeToConversations(IConversationsSubscriber subscriber)
		{
			throw new LiveEngageNotImplementedException("Conversations.SubscribeToConversation");
		}

		public void UnsubscribeFromConversations(IConversationsSubscriber subscriber)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(UnsubscribeFromConversations)}");
		}

		public void UnsubscribeAllFromConversations()
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(UnsubscribeAllFromConversations)}");
		}

		/// <summary>
		/// None of the presence details, including duration and goingOnline, are read, and the call
		/// throws at once, so no presence update leaves this class.
		/// </summary>
		public void SendReflectPresence(string agentManager, string clientVersion, string deviceId, int duration, bool goingOnline)
		{
			throw new LiveEngageNotImplementedException($"Conversations.{nameof(SendReflectPresence)}");
		}
	}
}
