/*
 * Builds one logged-on, connected Connect session for a test class and records what Connect
 * reports back. InitializeAsync registers Connect's types in a container, points the App at
 * Development in North America, subscribes this fixture, and only then logs on. Tests drive the
 * session through Agent and Conversations and play the customer through Customer and
 * StartConversation. Connect reports changes through callbacks, so tests wait on results with
 * WaitFor and read the queues filled by the subscriber methods.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using DrateVia.Stubs.Server;
using SimpleInjector;
using Xunit;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Common.PubSub;
using ZALLEVEX.Platforms.Connect;
using ZALLEVEX.Platforms.Connect.Xmpp.Handlers;
using Matrix;
using Matrix.Extensions.Client.Presence;
using Matrix.Xmpp;
using ZALLEVEX.Xamarin.Interfaces;
using Environment = ZALLEVEX.Platforms.Common.Models.Environment;

namespace DrateVia.Tests.Connect
{
    /// <summary>
    /// The server stand-in in this process (or the one another test class already started here), and Connect's
    /// App, Agent and Conversations made the way DrateVia makes them (singletons in a container,
    /// Development environment), logged on as alice and connected. Records what Connect raises.
    /// </summary>
    public class ConnectFixture : IAsyncLifetime, IConversationsSubscriber, IMessageSubscriber, INotificationNeededSubscriber, IOnlineOfflineSubscriber, IAnalyticsSubscriber
    {
        /// <summary>
        /// Passed as the manager address when a test asks Connect for a transfer.
        /// </summary>
        public const string AgentManager = "agentmanager@localhost/v1";
        /// <summary>
        /// One client for every fixture, and the paths Customer builds are relative to its base
        /// address.
        /// </summary>
        private static readonly HttpClient http = new HttpClient { BaseAddress = new Uri("http://localhost:5080/") };

        /// <summary>
        /// Static, so phone numbers stay distinct across every fixture in the process and not only
        /// within one test class.
        /// </summary>
        private static int customers;
        private RunningServer server;
        public IAgent Agent { get; private set; }
        public IConversations Conversations { get; private set; }
        /// <summary>
        /// Filled from Connect's callbacks; concurrent queues let tests scan them while items are
        /// still being added.
        /// </summary>
        public ConcurrentQueue<MessageEventCommon> Received { get; } = new ConcurrentQueue<MessageEventCommon>();
        public ConcurrentQueue<string> Notifications { get; } = new ConcurrentQueue<string>();
        public ConcurrentQueue<string> DebugEvents { get; } = new ConcurrentQueue<string>();

        public async Task InitializeAsync()
        {
            server = await StandIn.StartAsync();
            var container = new Container();
            // Everything is registered before the first GetInstance, after which SimpleInjector
            // locks the container against further registrations.
            container.RegisterSingleton<ISharedResourcesHelper, SharedResourcesHelper>();
            container.RegisterSingleton<IPlatformApp, ZALLEVEX.Platforms.Connect.App>();
            container.RegisterSingleton<IAgent, ZALLEVEX.Platforms.Connect.Implementations.Agent>();
            container.RegisterSingleton<IConversations, ZALLEVEX.Platforms.Connect.Implementations.Conversations>();
            var app = container.GetInstance<IPlatformApp>();
            // The App is given the container before it is configured, and the Agent and
            // Conversations resolved below are the same singletons.
            app.StoreContainer(container);
            app.SetEnvironment(Environment.Development, RegionName.NorthAmerica);
            // This fixture is passed for all three subscriber arguments.
            app.RegisterForNotifications(this, this, this);
            Agent = container.GetInstance<IAgent>();
            Conversations = container.GetInstance<IConversations>();
            Conversations.SubscribeToConversations(this);
            Conversations.SubscribeToMessages(this);
            // Subscribing before logging on lets events raised while connecting reach the queues.
            await LogonAndConnect();
        }

        public async Task LogonAndConnect()
        {
            // Disconnecting first lets tests call this again partway through a class and start
            // from a fresh logon.
            if (Agent.IsConnected())
            {
                await Agent.Disconnect();
            }
            Assert.True((await Agent.Logon("", "alice", "alice-pass", RegionName.NorthAmerica, Environment.Development)).IsSuccess);
            // This resource becomes the end of the agent's full XMPP address, which the IQ test
            // addresses directly.
            await Agent.Connect("CaoMac_Android_1.0.");
            // The session counts as ready only once the agent is both connected and Online, so the
            // wait checks both.
            await WaitFor(() => Agent.IsConnected() && Agent.CurrentStatus == AvailabilityStatus.Online);
        }

        /// <summary>Disconnects, and stops the stand-in if this fixture started it.</summary>
        public async Task DisposeAsync()
        {
            await Agent.Disconnect();
            if (server != null) await server.DisposeAsync();
        }

        /// <summary>Polls until the condition holds; fails after ten seconds.</summary>
        public static Task WaitFor(Func<bool> condition, string what = null) => WaitFor(() => Task.FromResult(condition()), what);

        public static async Task WaitFor(Func<Task<bool>> condition, string what = null)
        {
            // 200 tries with 50 ms pauses make up the ten-second limit.
            for (var i = 0; i < 200; i++)
            {
                try
                {
                    if (await condition()) return;
                }
                catch (InvalidOperationException)
                {
                    // A list changed while being read; look again.
                }
                await Task.Delay(50);
            }
            // Reached only when no try returned true; the optional description names what timed
            // out.
            Assert.Fail("Timed out waiting for " + (what ?? "the condition"));
        }

        /// <summary>A customer-side call to the server stand-in; returns its JSON answer.</summary>
        public static async Task<JsonElement> Customer(string path, object body = null)
        {
            // A body turns the call into a JSON POST, and without one it is a GET.
            var response = body == null ? await http.GetAsync("customer/" + path) : await http.PostAsJsonAsync("customer/" + path, body);
            // The reply is parsed without checking the status code.
            return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
        }

        /// <summary>A customer starts a conversation of the given type with alice; returns the one Connect lists.</summary>
        public async Task<ConversationCommonModel> StartConversation(string type, string text = "Hello, is the red car still for sale?")
        {
            // Each call takes the next counter value, padded to seven digits (the third call ends
            // in 0000003), so every customer gets its own number.
            var phone = "+1555" + Interlocked.Increment(ref customers).ToString("D7");
            var started = await Customer("conversations", new { type, agent = "alice", name = "Dana Doe", phone, text });
            var visitId = started.GetProperty("visitId").GetInt32();
            // The conversation reaches Connect over its own connection, so the list is polled for
            // the visit id the server returned.
            await WaitFor(() => Find(visitId) != null, $"conversation {visitId}");
            return Find(visitId);
        }

        /// <summary>Another agent, bob, signed in and available with an XMPP client of his own.</summary>
        public static async Task<XmppClient> SignInBob()
        {
            // No pipeline handlers are added; this client only signs in, sends presence and sends
            // IQs.
            var bob = new XmppClient((pipeline, session) => { })
            {
                Username = "bob", Password = "bob-jabber", XmppDomain = "localhost", Port = 5224, Resource = "desk",
                TlsHandlerProvider = new MatrixTlsHandler()
            };
            await bob.ConnectAsync();
            // Presence with no show value is plain available presence in XMPP.
            await bob.SendPresenceAsync(Show.None);
            // Returns only once the server reports this agent available, so transfers to this
            // agent can succeed.
            await WaitFor(async () => (await Customer("agents")).EnumerateArray().Any(a => a.GetProperty("userName").GetString() == "bob" && a.GetProperty("presence").GetString() == "available"));
            return bob;
        }

        /// <summary>
        /// ToList copies the list before searching because Connect can change it while handling
        /// events, and WaitFor catches a change during the copy.
        /// </summary>
        public ConversationCommonModel Find(int visitId) => Conversations.ConversationsList.ToList().FirstOrDefault(c => c.ConversationId == visitId);

        /// <summary>
        /// Connect calls all of these, but only the ones that record something have bodies.
        /// </summary>
        public void OnConversationAdded(ConversationCommonModel conversation) { }
        public void OnConversationsAdded(List<ConversationCommonModel> conversation) { }
        public void OnConversationRemoved(ConversationCommonModel conversation) { }
        public void OnConversationDetailsChanged(ConversationCommonModel conversation) { }
        public void OnNewMessageReceived(MessageEventCommon message) => Received.Enqueue(message);
        public void OnStateChanged(ChatStateCommon newChatState) { }
        public void OnNewNotificationNeeded(NotificationNeeded notificationNeeded) => Notifications.Enqueue(notificationNeeded.Body);
        public void OnNewPopupNotificationNeeded(PopupNotificationNeeded popupNotificationNeeded) => Notifications.Enqueue(popupNotificationNeeded.Message);
        public void OnEnteringOfflineMode(bool fromSplashPage = false) { }
        public void OnEnteringOnlineMode() { }
        public void AddAnalyticsDebugEvent(string eventName, Dictionary<string, string> properties = null) => DebugEvents.Enqueue(eventName);
    }
}
