using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Matrix.Extensions.Client.Presence;
using DrateVia.Stubs.Server;
using DrateVia.Tests.LiveEngage;
using DrateVia.ViewModels;
using DrateVia.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using DrateVia.Helpers;
using Xunit;
using ZALLEVEX.Platforms.Common.Interfaces;

namespace DrateVia.Tests.Conversations
{
    /// <summary>
    /// The server stand-in in this process, Forms' platform services, a user who answers alerts,
    /// action sheets and prompts from Answers, and DrateVia started as its head starts it with bob
    /// logged on from the logon page (alice belongs to the other areas' tests). Pages appear and
    /// disappear as the phone's navigation would make them.
    /// </summary>
    public class ConversationsFixture : IAsyncLifetime
    {
        private static readonly HttpClient http = new HttpClient { BaseAddress = new Uri("http://localhost:5080/") };

        public RunningServer Server { get; private set; }
        public DrateVia.App App { get; private set; }
        public ConcurrentQueue<string> Answers { get; } = new ConcurrentQueue<string>();

        public async Task InitializeAsync()
        {
            Server = await StandIn.StartAsync();
            MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (page, a) => a.SetResult(Answer() == a.Accept));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, "Xamarin.ShowActionSheet", (page, a) => a.SetResult(Answer()));
        }

        public async Task DisposeAsync()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, "Xamarin.ShowActionSheet");
            var agent = Statics.InjectorContainer?.GetInstanceOrNull<IAgent>();
            if (agent != null && agent.IsConnected()) await agent.Disconnect();
            if (Server != null) await Server.DisposeAsync();
        }

        private string Answer() => Answers.TryDequeue(out var answer) ? answer : null;

        /// <summary>The conversation list on screen, bob logged on and connected (again, if another test class changed that).</summary>
        public async Task<MainViewModel> List()
        {
            if (App == null || Application.Current != App || Statics.CurrentAgent?.AgentFirstName != "Bob"
                || !Statics.InjectorContainer.GetInstance<IAgent>().IsConnected())
            {
                await LogOn();
            }
            while (App.MainPage.Navigation.NavigationStack.Count > 1) await Back();
            CurrentPage.SendAppearing();
            return (MainViewModel)CurrentPage.BindingContext;
        }

        private async Task LogOn()
        {
            var previous = Statics.InjectorContainer?.GetInstanceOrNull<IAgent>();
            if (previous != null && previous.IsConnected()) await previous.Disconnect();
            Device.PlatformServices = new TestPlatformServices();
            DependencyService.Register<ISystemResourcesProvider, NoSystemResources>();
            Preferences.Set("CurrentEnvironment", "Development");
            Preferences.Set("CurrentRegion", "NorthAmerica");
            Preferences.Set("CurrentPlatform", "NotSet");
            Statics.CurrentAgent = null;
            Statics.InjectorContainer = null;
            App = new DrateVia.App();
            App.SendStart();
            await ((SplashViewModel)App.MainPage.BindingContext).StartAsync();
            var logon = (LogonViewModel)CurrentPage.BindingContext;
            logon.UserName = "bob";
            logon.Password = "bob-pass";
            logon.LogonCommand.Execute(null);
            await WaitFor(() => CurrentPage is MainPage && Statics.InjectorContainer.GetInstance<IAgent>().IsConnected(), 20);
        }

        /// <summary>The page on screen, enabled as a renderer would so it can show dialogs.</summary>
        public Page CurrentPage
        {
            get
            {
                var page = (App.MainPage as NavigationPage)?.CurrentPage ?? App.MainPage;
                page.IsPlatformEnabled = true;
                return page;
            }
        }

        /// <summary>Runs a command and waits for the page it opens, which appears over the last one as it
        /// is pushed, as a renderer shows it (before its view model's ViewModelInit runs).</summary>
        public async Task<TViewModel> Open<TViewModel>(System.Windows.Input.ICommand command, object parameter = null) where TViewModel : BaseViewModel
        {
            var before = CurrentPage;
            var navigation = (INavigationPageController)App.MainPage;
            EventHandler<NavigationRequestedEventArgs> appear = null;
            appear = (s, e) =>
            {
                navigation.PushRequested -= appear;
                before.SendDisappearing();
                e.Page.SendAppearing();
            };
            navigation.PushRequested += appear;
            command.Execute(parameter);
            await WaitFor(() => CurrentPage != before && CurrentPage.BindingContext is TViewModel);
            return (TViewModel)CurrentPage.BindingContext;
        }

        /// <summary>The back button.</summary>
        public async Task Back()
        {
            var page = CurrentPage;
            await App.MainPage.Navigation.PopAsync();
            page.SendDisappearing();
            CurrentPage.SendAppearing();
        }

        /// <summary>A customer starts a conversation with bob; returns its visit id once the list shows it in the queue.</summary>
        public async Task<int> Start(MainViewModel list, string type, string text = "Is the blue car still for sale?", int? merchantId = null)
        {
            var started = await Customer("conversations", new { type, agent = "bob", name = "Dana Doe", phone = "+15550001111", text, merchantId });
            var visitId = started.GetProperty("visitId").GetInt32();
            await WaitFor(() => list.ConversationsInQueue.Any(c => c.ConversationId == visitId));
            return visitId;
        }

        /// <summary>Accepts a queued conversation from the list; returns the conversation page's view model
        /// once its ViewModelInit has shown the transcript.</summary>
        public async Task<ConversationViewModel> Accept(MainViewModel list, int visitId)
        {
            var conversation = await Open<ConversationViewModel>(list.AcceptConversationTappedCommand, visitId);
            await WaitFor(() => conversation.MessagesEvents.Count > 0);
            return conversation;
        }

        /// <summary>A customer-side call (POST with a body, else GET) to the server stand-in; returns its JSON answer.</summary>
        public static async Task<JsonElement> Customer(string path, object body = null)
        {
            var response = body == null ? await http.GetAsync("customer/" + path) : await http.PostAsJsonAsync("customer/" + path, body);
            return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
        }

        /// <summary>The server stand-in's own view of a conversation.</summary>
        public static async Task<JsonElement> Summary(int visitId) =>
            (await Customer("conversations")).EnumerateArray().First(c => c.GetProperty("visitId").GetInt32() == visitId);

        public static async Task<JsonElement> Get(string path) => JsonDocument.Parse(await http.GetStringAsync(path)).RootElement;

        /// <summary>Another agent signed in and available with an XMPP client of her own.</summary>
        public static async Task<Matrix.XmppClient> SignIn(string name)
        {
            var client = new Matrix.XmppClient((pipeline, session) => { })
            {
                Username = name, Password = name + "-jabber", XmppDomain = "localhost", Port = 5224, Resource = "desk",
                TlsHandlerProvider = new ZALLEVEX.Platforms.Connect.Xmpp.Handlers.MatrixTlsHandler()
            };
            await client.ConnectAsync();
            await client.SendPresenceAsync(Matrix.Xmpp.Show.None);
            await WaitFor(async () => (await Customer("agents")).EnumerateArray().Any(a => a.GetProperty("userName").GetString() == name && a.GetProperty("presence").GetString() == "available"));
            return client;
        }

        public static async Task WaitFor(Func<bool> condition, int seconds = 10)
        {
            for (var end = DateTime.UtcNow.AddSeconds(seconds); !Safely(condition); await Task.Delay(50))
            {
                Assert.True(DateTime.UtcNow < end, "Timed out waiting");
            }
        }

        public static async Task WaitFor(Func<Task<bool>> condition, int seconds = 10)
        {
            for (var end = DateTime.UtcNow.AddSeconds(seconds); !await condition(); await Task.Delay(100))
            {
                Assert.True(DateTime.UtcNow < end, "Timed out waiting");
            }
        }

        // A list that the app changes while the test reads it (which can also show a null entry)
        // is read again.
        private static bool Safely(Func<bool> condition)
        {
            try
            {
                return condition();
            }
            catch (Exception e) when (e is InvalidOperationException || e is NullReferenceException)
            {
                return false;
            }
        }
    }
}
