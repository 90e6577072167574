/*
 * Wraps one Matrix XmppClient session for an agent: Connect builds the client, wires its
 * session-state, session-event and stanza streams to handlers, then connects, so Connect has to
 * run before the send methods. Incoming presences, messages and IQs become CurrentStatusChanged,
 * NewMessageEvent and IqEvent notifications, and empty messages and Get/Set IQs are answered with
 * receipts. IsConnected tracks whether a session is up, while ShouldBeConnected decides whether a
 * drop leads to Reconnect; Disconnect and an authentication failure clear it. The custom IQ
 * methods send namespaced requests to a conversation's HeaderFrom or an agent-manager JID, and
 * those that await a reply turn a Result IQ into a model through GetObjectFromIq.
 */
using DotNetty.Transport.Bootstrapping;
using DotNetty.Transport.Channels;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Models.Agent;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Connect.Xmpp.Handlers;
using ZALLEVEX.Platforms.Connect.Xmpp.Models.InboundIqs;
using ZALLEVEX.Platforms.Connect.Xmpp.Models.OutboundIqs;
using ZALLEVEX.Platforms.Connect.Xmpp.XElements;
using Matrix;
using Matrix.Extensions.Client.Presence;
using Matrix.Network;
using Matrix.Network.Handlers;
using Matrix.Srv;
using Matrix.Xml;
using Matrix.Xmpp;
using Matrix.Xmpp.Base;
using Matrix.Xmpp.Sasl;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Xamarin.Essentials;
using XmppClient = Matrix.XmppClient;

namespace ZALLEVEX.Platforms.Connect.Xmpp
{
	public class XmppGateway : IDisposable
	{
		/// <summary>
		/// Created by Connect; the send methods dereference it directly, and only
		/// SendReflectPresence tolerates it being null.
		/// </summary>
		private XmppClient xmppClient;
		/// <summary>
		/// The five subscriptions are disposed first in Disconnect, before the client is closed.
		/// </summary>
		private IDisposable stateChangeSubscription;
		private IDisposable presenceChangeSubscription;
		private IDisposable newMessageSubscription;
		private IDisposable newIqSubscription;
		private IDisposable sessionEventSubscription;

		public event EventHandler<MessageEventCommon> NewMessageEvent;
		public event EventHandler<AvailabilityStatusChangedEventArgs> CurrentStatusChanged;
		public event EventHandler<Iq> IqEvent;
		/// <summary>
		/// Changed only from this connection's own reflected presence and when a dropped session is
		/// being reconnected.
		/// </summary>
		public AvailabilityStatus CurrentStatus { get; set; } = AvailabilityStatus.Offline;

		/// <summary>
		/// True from SessionStarting/SessionStarted, or after a stanza arrives while a connection
		/// is wanted, until Disconnected or Disconnect.
		/// </summary>
		public bool IsConnected { get; set; } = false;
		/// <summary>
		/// When true, a Disconnected state starts Reconnect and received stanzas may restore
		/// IsConnected; false means the disconnect was intended.
		/// </summary>
		public bool ShouldBeConnected { get; set; } = false;
		/// <summary>
		/// Guarded by reconnectLock for the test-and-set; it stays true for the whole awaited
		/// connect, which a lock cannot span.
		/// </summary>
		private bool reconnecting = false;
		private readonly object reconnectLock = new object();



		/// <summary>
		/// Everything is subscribed before ConnectAsync so the states and stanzas produced while
		/// connecting reach the handlers.
		/// </summary>
		public async Task Connect(string userName, string password, string host, int port, string resource)
		{
			App.AddAnalyticsDebugEvent("XMPP.Connect");
			// Runs when the client builds its channel pipeline; the library's keep-alive handler,
			// if present, is swapped for OurKeepAliveHandler, and any exception is swallowed so it
			// doesn't stop the connection.
			Action<IChannelPipeline, ISession> configurePipelineCallback = (IChannelPipeline pipeline, ISession session) =>
			{
				try
				{
					var hasKeepAlive = pipeline.Contains<KeepAliveHandler>();

					if (hasKeepAlive)
					{
						pipeline.Replace<KeepAliveHandler>("OurKeepAliveHandler", new OurKeepAliveHandler());
					}
				}
				catch (Exception) { }
			};

			xmppClient = new XmppClient(configurePipelineCallback)
			{
				HostnameResolver = new SrvNameResolver(),
				CertificateValidator = new DefaultCertificateValidator(),
				TlsHandlerProvider = new MatrixTlsHandler()
			};

			// DistinctUntilChanged drops repeated states, and Skip(1) discards the first state
			// delivered after subscribing, so only later transitions reach the handler.
			stateChangeSubscription = xmppClient.XmppSessionState.Subject
					.DistinctUntilChanged()
					.Skip(1)
					.Subscribe(XmppClient_OnStateChanged);

			sessionEventSubscription = xmppClient.XmppSessionEvent.Subject
			   .DistinctUntilChanged()
			   .Subscribe(XmppClient_OnSessionEvent);

			// Three filtered views of the same element stream, one per stanza kind.
			presenceChangeSubscription = xmppClient.XmppXElementStreamObserver
				.Where(el => el is Presence)
				.Subscribe(el => XmppClient_OnPresenceChange((Presence)el));

			newMessageSubscription = xmppClient.XmppXElementStreamObserver
				.Where(el => el is Message)
				.Subscribe(el => XmppClient_OnMessageReceived((Message)el));

			newIqSubscription = xmppClient.XmppXElementStreamObserver
				.Where(el => el is Iq)
				.Subscribe(el => XmppClient_OnIqReceived((Iq)el));

			xmppClient.Username = userName;
			xmppClient.Password = password;
			xmppClient.XmppDomain = host;
			xmppClient.Port = port;
			xmppClient.Resource = resource;

			await SafelyConnectAsync();
		}



		/// <summary>
		/// Only AuthenticationFailure is acted on; clearing ShouldBeConnected keeps a later
		/// Disconnected state from starting a reconnect loop with bad credentials.
		/// </summary>
		private void XmppClient_OnSessionEvent(SessionEvent se)
		{
			if (se == SessionEvent.AuthenticationFailure)
			{
				// XMPP doesn't automatically retry for auth failure, and this is the only event we receive in this instance
				// Normally we set ShouldBeConnectedTo XmppGateway to false in the Disconnect method
				ShouldBeConnected = false;
			}
		}

		private void XmppClient_OnStateChanged(SessionState newState)
		{
			App.AddAnalyticsDebugEvent("XMPP.OnStateChanged", new Dictionary<string, string>()
			{
				{"NewState", newState.ToString() },
			});

			// Either state marks the session up and asks the gateway held by CurrentSession to go
			// Online.
			if (newState == SessionState.SessionStarting || newState == SessionState.SessionStarted)
			{
				IsConnected = true;
				ShouldBeConnected = true;

				CurrentSession.XmppGateway.SetAvailability(AvailabilityStatus.Online);
				App.OnEnteringOnlineMode();
			}

			if (newState == SessionState.Disconnected)
			{
				IsConnected = false;

				// The offline event is raised before CurrentStatus is updated, so handlers see the
				// previous status as OldStatus; the reconnect then runs on the thread pool, off
				// the state stream's callback.
				if (ShouldBeConnected)
				{
					Task.Run(async () =>
					{
						CurrentStatusChanged?.Invoke(this, new AvailabilityStatusChangedEventArgs()
						{
							OldStatus = CurrentStatus,
							NewStatus = AvailabilityStatus.Offline
						});
						CurrentStatus = AvailabilityStatus.Offline;

						App.OnEnteringOfflineMode();
						await Reconnect();
					});
				}
			}
		}

		/// <summary>
		/// Returns early when already connected or when a reconnect is in progress, so only one
		/// SafelyConnectAsync runs at a time.
		/// </summary>
		public async Task Reconnect()
		{
			App.AddAnalyticsDebugEvent("XMPP.Reconnect");

			// A session is already up, so only the app's online mode is re-entered.
			if (IsConnected)
			{
				App.AddAnalyticsDebugEvent("XMPP.Reconnect - already connected");
				App.OnEnteringOnlineMode();
				return;
			}

			// The lock covers only checking and setting the flag, because await isn't allowed
			// inside a lock; a second caller arriving mid-connect returns here.
			lock (reconnectLock)
			{
				if (reconnecting)
				{
					App.AddAnalyticsDebugEvent("XMPP.Reconnect - already reconnecting");
					return;
				}

				reconnecting = true;
			}
			try
			{
				await SafelyConnectAsync();
			}
			finally
			{
				// Reset even when the connect throws, so a later Reconnect can try again.
				reconnecting = false;
			}
		}

		/// <summary>
		/// A stanza arriving proves the link is live, so when a connection is wanted but
		/// IsConnected was cleared, the flags and online mode are restored without waiting for a
		/// state change.
		/// </summary>
		private void ManuallyMarkAsReconnected(string fromEvent)
		{
			if (!ShouldBeConnected)
			{
				return;
			}

			if (IsConnected)
			{
				return;
			}

			App.AddAnalyticsDebugEvent("XMPPGateway.ManuallyMarkAsConnected",
				new Dictionary<string, string>() { { "event", fromEvent } });

			IsConnected = true;
			ShouldBeConnected = true;
			App.OnEnteringOnlineMode();
		}
		#region XMPP Listeners

		private void XmppClient_OnPresenceChange(Presence newPresence)
		{
			App.AddAnalyticsDebugEvent("XMPP.OnPresenceChange", new Dictionary<string, string>()
			{
				{"NewPresence", newPresence.ToString() },
			});

			// OldStatus is captured before the presence can change CurrentStatus.
			AvailabilityStatusChangedEventArgs eventArgs = new AvailabilityStatusChangedEventArgs()
			{
				OldStatus = CurrentStatus
			};

			// Only this connection's own presence, as the server reflects it, is our status; the
			// presence of another resource or contact leaves it as it is.
			if (newPresence.From?.ToString() == xmppClient.Jid?.ToString())
			{
				// Available with no Show or Chat maps to Online; unavailable, Away and the rest to
				// Offline.
				switch (newPresence.Type == PresenceType.Unavailable ? Show.ExtendedAway : newPresence.Show)
				{
					case Show.None:
					case Show.Chat:
						CurrentStatus = AvailabilityStatus.Online;
						break;
					default:
						CurrentStatus = AvailabilityStatus.Offline;
						break;
				}

				eventArgs.NewStatus = CurrentStatus;
				CurrentStatusChanged?.Invoke(this, eventArgs);
			}

			// Runs for every presence, including other contacts', since any arrival shows the link
			// is up.
			ManuallyMarkAsReconnected("OnPresenceChange: " + newPresence.ToString());
		}

		private void XmppClient_OnMessageReceived(Message message)
		{
			if (message.Error != null)
			{
				App.AddAnalyticsDebugEvent("XMPP.OnMessageReceived", new Dictionary<string, string>()
				{
					{"Error", message.Error.Text },
				});

				// The server refused a message the agent sent: the local copy with this id is marked
				// failed, which starts the app's resend.
				NewMessageEvent?.Invoke(this, new MessageEventCommon
				{
					MessageId = message.Id,
					ConversationId = int.TryParse(message.From.Resource, out var failedConversationId) ? failedConversationId : 0,
					Type = MessageEventType.ChatStateEvent,
					SentMessageStatus = SentMessageStatusType.Failed
				});

				return;
			}

			// For example a resource of "1234" gives conversation 1234, while a non-numeric
			// resource ends the handler.
			var recipientResource = message.From.Resource;
			// A conversation's messages come from a resource that is its numeric id; anything else
			// (another agent, a server notice) belongs to no conversation and is not shown.
			if (!int.TryParse(recipientResource, out int conversationId))
			{
				return;
			}

			App.AddAnalyticsDebugEvent("XMPP.OnMessageReceived",
				new Dictionary<string, string>()
				{
					 {"Subject", message?.Subject },
					 {"ConvId", conversationId.ToString() },
					 {"Type", message?.Type.ToString() },
					 {"ChatState", message?.Chatstate.ToString() },
					 {"Body", message?.Body },
				});

			// An empty body is a chat-state notification such as typing: it is passed on as a
			// ChatStateEvent with no source, and text is attributed to the visitor. DateSent is
			// the local receive time.
			bool isEmptyMessage = string.IsNullOrEmpty(message.Body);

			MessageEventCommon eventArgs = new MessageEventCommon()
			{
				MessageId = message.Id,
				ConversationId = conversationId,
				DateSent = DateTime.Now,
				Type = isEmptyMessage ? MessageEventType.ChatStateEvent : MessageEventType.Text,
				Text = message.Body,
				Source = isEmptyMessage ? MessageSource.None : MessageSource.Visitor,
				State = message.Chatstate.ConvertChatState()
			};

			NewMessageEvent?.Invoke(this, eventArgs);

			// Only chat-state messages are acknowledged here, back to the sender with the same Id
			// and a receipt carrying status="notify"; the send is not awaited.
			if (isEmptyMessage)
			{
				var ackMessage = new Matrix.Xmpp.Client.Message
				{
					Type = MessageType.Normal,
					To = message.From.ToString(),
					Id = message.Id
				};

				ackMessage.Add(new OutboundMessageReceipt(isMessageAck: true));
				xmppClient.SendAsync(ackMessage);
			}
		}

		private void XmppClient_OnIqReceived(Iq iq)
		{
			// The payload namespace identifies the IQ; it is null when the IQ has no query or the
			// query has no child element.
			var ns = iq.Query?.FirstElement?.GetDefaultNamespace()?.NamespaceName;

			// Bind Id messages from the server are Sync, no listener required.
			// There is no guarantee we necessarily get them though, the session starting event is @ the end of the process, so we just ignore them.
			if (ns == "urn:ietf:params:xml:ns:xmpp-bind")
			{
				return;
			}

			App.AddAnalyticsDebugEvent("XMPP.OnIqReceived", new Dictionary<string, string>()
			{
				 {"Namespace", ns },
			});

			// IQs without a namespace are not raised to listeners but are still acknowledged
			// below.
			if (ns != null) { IqEvent?.Invoke(this, iq); }

			// Every incoming Get or Set is answered with a receipt IQ carrying the same Id and
			// namespace, so the server doesn't wait on a reply. An IQ without a namespaced payload
			// (a ping) gets a query in no namespace.
			if (iq.Type == IqType.Set || iq.Type == IqType.Get)
			{
				var ackMessage = new ReadReceiptOutboundIq()
				{
					Namespace = ns ?? "",
					To = iq.From,
					Id = iq.Id
				};

				xmppClient.SendIqAsync(ackMessage.ToMatrixIq());
			}

			ManuallyMarkAsReconnected("OnIqReceived: " + ns);
		}

		#endregion

		#region XMPP helpers
		/// <summary>
		/// The caller's id travels with the message, so an error reply from the server comes back
		/// with it and OnMessageReceived can mark that message failed.
		/// </summary>
		public void SendMessage(string message, string to, string id)
		{
			var matrixMessage = new Matrix.Xmpp.Client.Message
			{
				Type = MessageType.Chat,
				To = to,
				Body = message,
				Chatstate = Matrix.Xmpp.Chatstates.Chatstate.Active,
				Id = id
			};

			matrixMessage.Add(new OutboundMessageReceipt(isMessageAck: false));

			xmppClient.SendAsync(matrixMessage);
		}

		/// <summary>
		/// Sends without awaiting, so any reply is not returned to the caller.
		/// </summary>
		public void SendIq(BaseOutboundIq query)
		{
			xmppClient.SendIqAsync(query.ToMatrixIq());
		}

		public async Task Disconnect()
		{
			App.AddAnalyticsDebugEvent("XMPP.Disconnect");

			// Subscriptions are dropped before disconnecting so the resulting Disconnected state
			// doesn't reach XmppClient_OnStateChanged and start a reconnect.
			stateChangeSubscription?.Dispose();
			presenceChangeSubscription?.Dispose();
			newMessageSubscription?.Dispose();
			newIqSubscription?.Dispose();
			sessionEventSubscription?.Dispose();

			if (xmppClient != null)
			{
				// A graceful disconnect is attempted only for a live session; the client is
				// disposed either way, and a later Connect builds a new one.
				if (IsConnected)
				{
					await SafelyDisconnectAsync();
				}

				xmppClient.Dispose();
			}

			ShouldBeConnected = false;
			reconnecting = false;
			IsConnected = false;
		}
		#endregion
		#region Internal methods

		/// <summary>
		/// Without internet no connect is attempted: a connection is recorded as wanted and the app
		/// enters offline mode. When called from Reconnect, the reconnecting flag is then reset by
		/// its finally block.
		/// </summary>
		private async Task SafelyConnectAsync()
		{
			App.AddAnalyticsDebugEvent("XMPP.SafelyConnectAsync");
			if (Connectivity.NetworkAccess != NetworkAccess.Internet)
			{
				App.AddAnalyticsDebugEvent("XMPP.SafelyConnectAsync - No Internet");
				ShouldBeConnected = true;
				App.OnEnteringOfflineMode();

				return;
			}

			await xmppClient.ConnectAsync();
		}

		/// <summary>
		/// Skipped with no internet; otherwise waits at most 2000 ms for the server to close the
		/// stream.
		/// </summary>
		private async Task SafelyDisconnectAsync()
		{
			App.AddAnalyticsDebugEvent("XMPP.SafelyDisconnectAsync");
			if (Connectivity.NetworkAccess != NetworkAccess.Internet)
			{
				return;
			}

			await xmppClient.DisconnectAsync(wait: true, millisecondsTimeout: 2000);
		}

		public void SetAvailability(AvailabilityStatus status)
		{
			App.AddAnalyticsDebugEvent("XMPP.SetAvailability",
				new Dictionary<string, string>()
				{
				{"Status", status.ToString() },
				{"IsConnected", IsConnected.ToString() },
				});

			// The requested status is not kept: a reconnect starts in the background, and once the
			// session starts, XmppClient_OnStateChanged requests Online. So
			// SetAvailability(Offline) while disconnected ends in an Online presence.
			if (!IsConnected)
			{
				Task.Run(async () => { await Reconnect(); });
				return;
			}

			// Online sends presence with no Show and everything else sends ExtendedAway, matching
			// how XmppClient_OnPresenceChange maps the reflected presence back to Online or
			// Offline.
			switch (status)
			{
				case AvailabilityStatus.Online:
					xmppClient.SendPresenceAsync(Show.None);
					break;
				case AvailabilityStatus.Offline:
				default:
					xmppClient.SendPresenceAsync(Show.ExtendedAway);
					break;
			}
		}

		#endregion
		#region Custom IQ methods

		/// <summary>
		/// Accept, deny and end are sent to the conversation's HeaderFrom without awaiting a reply.
		/// </summary>
		public void AcceptConversation(ConversationCommonModel conversation)
		{
			AcceptConversationIq convReq = new AcceptConversationIq
			{
				To = conversation.HeaderFrom,
			};

			xmppClient.SendIqAsync(convReq.ToMatrixIq());
		}

		public void DenyConversation(ConversationCommonModel conversation)
		{
			DenyConversationIq convReq = new DenyConversationIq
			{
				To = conversation.HeaderFrom,
			};

			xmppClient.SendIqAsync(convReq.ToMatrixIq());
		}

		public void EndConversation(ConversationCommonModel conversation)
		{
			TerminateConversationIq convReq = new TerminateConversationIq
			{
				To = conversation.HeaderFrom,
			};

			xmppClient.SendIqAsync(convReq.ToMatrixIq());
		}

		/// <summary>
		/// Only a Result reply is parsed; any other reply type returns the model as newly
		/// constructed, with Success not set by this method.
		/// </summary>
		public async Task<OnlineAgentsModel> GetOnlineAgents(ConversationCommonModel conversation)
		{
			OnlineAgentListOutboundIq convReq = new OnlineAgentListOutboundIq
			{
				To = conversation.HeaderFrom,
				MerchantID = conversation.MerchantId
			};

			Iq iq = await xmppClient.SendIqAsync(convReq.ToMatrixIq());
			OnlineAgentsModel response = new OnlineAgentsModel();

			if (iq.Type == IqType.Result)
			{
				var xmlResponse = GetObjectFromIq<OnlineAgentListIq>(iq);
				response.Success = true;
				foreach (var agent in xmlResponse.OnlineAgents)
				{
					response.AddAgent(agent.FirstName, agent.LastName, agent.ImId);
				}
			}

			return response;
		}

		public void ForwardConversation(ConversationCommonModel conversation, string toAgentImId)
		{
			ForwardOutboundIq convReq = new ForwardOutboundIq
			{
				To = conversation.HeaderFrom,
				Agent = toAgentImId
			};

			xmppClient.SendIqAsync(convReq.ToMatrixIq());
		}

		/// <summary>
		/// The visit id sent is the conversation's ConversationId; a reply that is not a Result
		/// leaves the model as constructed.
		/// </summary>
		public async Task<TransferAgentsModel> GetTransferAgents(ConversationCommonModel conversation, string agentManagerJid)
		{
			GetAgentTransferListOutboundIq convReq = new GetAgentTransferListOutboundIq
			{
				To = agentManagerJid,
				VisitId = conversation.ConversationId
			};

			Iq iq = await xmppClient.SendIqAsync(convReq.ToMatrixIq());
			TransferAgentsModel response = new TransferAgentsModel();

			if (iq.Type == IqType.Result)
			{
				var xmlResponse = GetObjectFromIq<GetAgentTransferListIq>(iq);
				response.VisitId = xmlResponse.VisitId;
				foreach (var agent in xmlResponse.TransferAgents)
				{
					response.TransferAgents.Add(new TransferAgentsModel.TransferAgent()
					{
						Name = agent.Name,
						Id = agent.Id,
						ImId = agent.IMID,
						OnlineStatus = agent.OnlineStatus,
						OnlineStatusValue = agent.OnlineStatusValue
					});
				}
			}

			return response;
		}

		/// <summary>
		/// Same request and reply handling as GetTransferAgents, with departments and no IM id.
		/// </summary>
		public async Task<TransferDepartmentsModel> GetTransferDepartments(ConversationCommonModel conversation, string agentManagerJid)
		{
			GetDepartmentTransferListOutboundIq convReq = new GetDepartmentTransferListOutboundIq
			{
				To = agentManagerJid,
				VisitId = conversation.ConversationId,
			};

			Iq iq = await xmppClient.SendIqAsync(convReq.ToMatrixIq());
			TransferDepartmentsModel response = new TransferDepartmentsModel();

			if (iq.Type == IqType.Result)
			{
				var xmlResponse = GetObjectFromIq<GetDepartmentTransferListIq>(iq);
				response.VisitId = xmlResponse.VisitId;
				foreach (var agent in xmlResponse.TransferDepartments)
				{
					response.TransferDepartments.Add(new TransferDepartmentsModel.TransferDepartment()
					{
						Name = agent.Name,
						Id = agent.Id,
						OnlineStatus = agent.OnlineStatus,
						OnlineStatusValue = agent.OnlineStatusValue
					});
				}
			}

			return response;
		}

		/// <summary>
		/// A Result reply is copied into the model; any other type gives a model with no fields set
		/// by this method.
		/// </summary>
		public async Task<AgentTransferResponseModel> TransferConversationToAgent(ConversationCommonModel conversation, string agentManagerJid, int toAgentId)
		{
			AgentTransferOutboundIq convReq = new AgentTransferOutboundIq
			{
				To = agentManagerJid,
				VisitId = conversation.ConversationId,
				AgentId = toAgentId
			};

			Iq iq = await xmppClient.SendIqAsync(convReq.ToMatrixIq());
			if (iq.Type == IqType.Result)
			{
				var xmlResponse = GetObjectFromIq<AgentTransferIq>(iq);
				return new AgentTransferResponseModel()
				{
					VisitId = xmlResponse.VisitId,
					Success = xmlResponse.Success,
					DisplayText = xmlResponse.DisplayText
				};
			}

			return new AgentTransferResponseModel();
		}

		public async Task<DepartmentTransferResponseModel> TransferConversationToDepartment(ConversationCommonModel conversation, string agentManagerJid,
			int toDeptId)
		{
			DepartmentTransferOutboundIq convReq = new DepartmentTransferOutboundIq
			{
				To = agentManagerJid,
				VisitId = conversation.ConversationId,
				DepartmentId = toDeptId
			};

			Iq iq = await xmppClient.SendIqAsync(convReq.ToMatrixIq());
			if (iq.Type == IqType.Result)
			{
				var xmlResponse = GetObjectFromIq<DepartmentTransferIq>(iq);
				return new DepartmentTransferResponseModel()
				{
					VisitId = xmlResponse.VisitId,
					Success = xmlResponse.Success,
					DisplayText = xmlResponse.DisplayText
				};
			}
			return new DepartmentTransferResponseModel();
		}

		/// <summary>
		/// Returns the new agent-manager JID from a Result reply, or an empty string for any other
		/// reply type.
		/// </summary>
		public async Task<string> GetAgentManager(string agentManagerJid)
		{
			GetAgentManagerOutboundIq convReq = new GetAgentManagerOutboundIq
			{
				To = agentManagerJid
			};

			Iq iq = await xmppClient.SendIqAsync(convReq.ToMatrixIq());
			if (iq.Type == IqType.Result)
			{
				var xmlResponse = GetObjectFromIq<GetAgentManagerIq>(iq);
				return xmlResponse.NewAgentManagerFullyQualifiedJabberId;
			}
			return string.Empty;
		}

		/// <summary>
		/// When Connect has not run, nothing is sent, but the analytics event is still recorded.
		/// </summary>
		public void SendReflectPresence(string agentManager, string clientVersion, string deviceId, int duration, bool goingOnline)
		{
			ReflectPresenceOutboundIq convReq = new ReflectPresenceOutboundIq
			{
				To = agentManager,
				ClientVersion = clientVersion,
				DeviceId = deviceId,
				Duration = duration,
				Status = goingOnline ? "Online" : "Offline"
			};

			xmppClient?.SendIqAsync(convReq.ToMatrixIq());

			App.AddAnalyticsDebugEvent("XMPP.SendReflectPresence", new Dictionary<string, string>()
			{
				{"To", agentManager },
				{"ClientVersion", clientVersion },
				{"DeviceId",deviceId },
				{"Duration", duration.ToString() },
				{"Status", goingOnline ? "Online" : "Offline" },
			});
		}

		/// <summary>
		/// Disconnect runs on the thread pool and isn't awaited, so Dispose returns before the
		/// connection is closed.
		/// </summary>
		public void Dispose()
		{
			Task.Run(async () =>
			{
				await Disconnect();
			});
		}

		/// <summary>
		/// Deserializes only the IQ's query element into T, then copies From and Id from the
		/// envelope because the query doesn't carry them. Any exception during reading or
		/// deserializing gives null.
		/// </summary>
		private T GetObjectFromIq<T>(Iq iq) where T : BaseIq
		{
			try
			{
				XmlSerializer x = new XmlSerializer(typeof(T));
				using (XmlReader reader = iq.Query.CreateReader())
				{
					var inputIq = (T)x.Deserialize(reader);
					inputIq.From = iq.From;
					inputIq.Id = iq.Id;
					return inputIq;
				}
			}
			catch
			{
				return null;
			}
		}
		#endregion
	}
}
