using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using DrateVia.Helpers;
using DrateVia.Interfaces;
using DrateVia.Stubs.Server;
using DrateVia.Tests.LiveEngage;
using DrateVia.ViewModels;
using DrateVia.Views;
using Telerik.XamarinForms.Primitives;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using ZALLEVEX.Platforms.Common.Interfaces;

namespace DrateVia.Tests.AgentJobs
{
    /// <summary>
    /// The server stand-in in this process (or one already started here), Forms' platform
    /// services, a user who answers alerts and prompts from Answers, and DrateVia started as its head starts
    /// it with alice logged on from the logon page. Tests reach the agent page from the list.
    /// </summary>
    public class AgentFixture : IAsyncLifetime, IDevicePermissionsCheck
    {
        private static readonly HttpClient http = new HttpClient { BaseAddress = new Uri("http://localhost:5080/") };
        private RunningServer server;

        public DrateVia.App App { get; private set; }
        public ConcurrentQueue<string> Answers { get; } = new ConcurrentQueue<string>();
        /// <summary>What the phone answers when the app asks whether notifications are allowed.</summary>
        public bool NotificationsAllowed { get; set; } = true;

        public bool NotificationsEnabled() => NotificationsAllowed;

        public async Task InitializeAsync()
        {
            server = await StandIn.StartAsync();
            DependencyService.RegisterSingleton<IDevicePermissionsCheck>(this);
            MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (page, a) => a.SetResult(Answer() == a.Accept));
            MessagingCenter.Subscribe<Page, PromptArguments>(this, "Xamarin.SendPrompt", (page, a) => a.SetResult(Answer()));
        }

        public async Task DisposeAsync()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
            MessagingCenter.Unsubscribe<Page, PromptArguments>(this, "Xamarin.SendPrompt");
            if (server != null) await server.DisposeAsync();
        }

        private string Answer() => Answers.TryDequeue(out var answer) ? answer : null;

        /// <summary>The app started and alice logged on and connected (again, if another test class changed that).</summary>
        public async Task<DrateVia.App> LoggedOn()
        {
            if (App != null && Application.Current == App && Statics.CurrentAgent != null && CurrentPage is MainPage
                && Statics.InjectorContainer.GetInstance<IAgent>().IsConnected())
            {
                return App;
            }
            Preferences.Set("CurrentPlatform", "NotSet");
            App = await Start();
            var logon = (LogonViewModel)CurrentPage.BindingContext;
            logon.UserName = "alice";
            logon.Password = "alice-pass";
            logon.LogonCommand.Execute(null);
            await WaitFor(() => CurrentPage is MainPage && Statics.InjectorContainer.GetInstance<IAgent>().IsConnected(), 20);
            return App;
        }

        /// <summary>A new start of the app with the stored settings; returns once the splash has chosen a page.</summary>
        public async Task<DrateVia.App> Start()
        {
            // The previous start's connection ends as it would with its process.
            var previous = Statics.InjectorContainer?.GetInstanceOrNull<IAgent>();
            if (previous != null && previous.IsConnected())
            {
                await previous.Disconnect();
            }
            Device.PlatformServices = new TestPlatformServices();
            DependencyService.Register<ISystemResourcesProvider, NoSystemResources>();
            Preferences.Set("CurrentEnvironment", "Development");
            Preferences.Set("CurrentRegion", "NorthAmerica");
            Statics.CurrentAgent = null;
            Statics.InjectorContainer = null;
            App = new DrateVia.App();
            App.SendStart();
            await ((SplashViewModel)App.MainPage.BindingContext).StartAsync();
            return App;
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

        /// <summary>Runs a view-model command and waits for the page it opens; the page appears as on the phone.</summary>
        public async Task<TViewModel> Open<TViewModel>(System.Windows.Input.ICommand command) where TViewModel : BaseViewModel
        {
            command.Execute(null);
            await WaitFor(() => CurrentPage.BindingContext is TViewModel);
            CurrentPage.SendAppearing();
            return (TViewModel)CurrentPage.BindingContext;
        }

        /// <summary>The agent page, opened from the conversation list.</summary>
        public async Task<AgentViewModel> AgentPage()
        {
            await LoggedOn();
            await App.MainPage.Navigation.PopToRootAsync();
            return await Open<AgentViewModel>(((MainViewModel)CurrentPage.BindingContext).AgentTappedCommand);
        }

        /// <summary>Leaves the page on screen as the back button does.</summary>
        public async Task Back()
        {
            var page = CurrentPage;
            await App.MainPage.Navigation.PopAsync();
            page.SendDisappearing();
        }

        /// <summary>Whether an open banner shows this text.</summary>
        public static bool BannerShows(string text) => RadPopup.OpenPopups.Any(p => p.IsOpen && Texts(p.Content).Contains(text));

        private static IEnumerable<string> Texts(Element element) =>
            (element is Label label ? new[] { label.Text } : Enumerable.Empty<string>())
                .Concat(((IElementController)element).LogicalChildren.SelectMany(Texts));

        /// <summary>The server stand-in's answer, as JSON.</summary>
        public static async Task<JsonElement> Get(string path) => JsonDocument.Parse(await http.GetStringAsync(path)).RootElement;

        public static async Task Post(string path, object body) => (await http.PostAsJsonAsync(path, body)).EnsureSuccessStatusCode();

        /// <summary>Alice as the server stand-in's agent list has her (presence, reflected presence).</summary>
        public static async Task<JsonElement> Alice() =>
            (await Get("customer/agents")).EnumerateArray().First(a => a.GetProperty("userName").GetString() == "alice");

        public static async Task WaitFor(Func<bool> condition, int seconds = 10)
        {
            for (var end = DateTime.UtcNow.AddSeconds(seconds); !condition(); await Task.Delay(50))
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
    }
}
