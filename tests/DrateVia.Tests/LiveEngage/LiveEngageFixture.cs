using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using DrateVia.Stubs.Server;
using SimpleInjector;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Common.PubSub;
using ZALLEVEX.Xamarin.Interfaces;
using ChatApi = ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat.API;
using LiveEngageApp = ZALLEVEX.Platforms.LiveEngage.App;

namespace DrateVia.Tests.LiveEngage
{
    /// <summary>
    /// The server stand-in in this process (or the one another test class already started here),
    /// Forms' platform services, and the container and LiveEngage app as DrateVia sets them up.
    /// Collects what the support chat raises.
    /// </summary>
    public class LiveEngageFixture : IAsyncLifetime, IMessageSubscriber, INotificationNeededSubscriber, IOnlineOfflineSubscriber, IAnalyticsSubscriber
    {
        private static readonly HttpClient http = new HttpClient { BaseAddress = new Uri("http://localhost:5080/support/") };
        private RunningServer server;

        public ConcurrentQueue<MessageEventCommon> Received { get; } = new ConcurrentQueue<MessageEventCommon>();
        public ConcurrentQueue<string> Notifications { get; } = new ConcurrentQueue<string>();

        public async Task InitializeAsync()
        {
            server = await StandIn.StartAsync();
            Device.PlatformServices = new TestPlatformServices();
            var container = new Container();
            container.RegisterSingleton<ISharedResourcesHelper, SharedResourcesHelper>();
            container.GetInstance<ISharedResourcesHelper>().AddString(ShareResourceItem.PrettyTimeToday, "Today");
            var app = new LiveEngageApp();
            app.StoreContainer(container);
            app.RegisterForNotifications(this, this, this);
        }

        /// <summary>Stops the stand-in if this fixture started it, so a later class can start its own.</summary>
        public async Task DisposeAsync()
        {
            if (server != null) await server.DisposeAsync();
        }

        /// <summary>The support chat as DrateVia makes it, on a device with no chat stored.</summary>
        public ChatApi NewChat()
        {
            Preferences.Set("ServerChat.VisitorId", null);
            Preferences.Set("ServerChat.ChatHistory", null);
            Received.Clear();
            Notifications.Clear();
            var api = new ChatApi(ZALLEVEX.Platforms.Common.Models.Environment.Development, RegionName.NorthAmerica);
            api.SubscribeToMessages(this);
            return api;
        }

        /// <summary>A support-desk call to the stand-in; returns its JSON answer.</summary>
        public static async Task<JsonElement> Support(string path, object body = null)
        {
            var response = body == null ? await http.GetAsync(path) : await http.PostAsJsonAsync(path, body);
            return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
        }

        /// <summary>Only sam on (or nobody).</summary>
        public static async Task SupportOn(bool on = true)
        {
            await Support("agents/riley", new { online = false });
            await Support("agents/sam", new { online = on });
        }

        /// <summary>The stand-in's record of the newest chat.</summary>
        public static async Task<JsonElement> LastChat() => (await Support("chats")).EnumerateArray().Last();

        public static IEnumerable<string> Lines(JsonElement chat, string source) =>
            chat.GetProperty("events").EnumerateArray().Where(e => e.GetProperty("type").GetString() == "line" && e.GetProperty("source").GetString() == source).Select(e => e.GetProperty("text").GetString());

        public bool HasReceived(string text) => Received.Any(m => m.Text == text);

        /// <summary>Polls until the condition holds; fails after ten seconds.</summary>
        public static async Task WaitFor(Func<bool> condition, string what)
        {
            for (var i = 0; i < 200 && !condition(); i++)
            {
                await Task.Delay(50);
            }
            Assert.True(condition(), "Timed out waiting for " + what);
        }

        public void OnNewMessageReceived(MessageEventCommon message) => Received.Enqueue(message);
        public void OnStateChanged(ChatStateCommon newChatState) { }
        public void OnNewNotificationNeeded(NotificationNeeded notificationNeeded) => Notifications.Enqueue(notificationNeeded.Body);
        public void OnNewPopupNotificationNeeded(PopupNotificationNeeded popupNotificationNeeded) => Notifications.Enqueue(popupNotificationNeeded.Message);
        public void OnEnteringOfflineMode(bool fromSplashPage = false) { }
        public void OnEnteringOnlineMode() { }
        public void AddAnalyticsDebugEvent(string eventName, Dictionary<string, string> properties = null) { }
    }
}
