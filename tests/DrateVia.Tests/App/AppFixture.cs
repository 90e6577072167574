using System;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using DrateVia.Stubs.Server;
using DrateVia.Tests.LiveEngage;
using DrateVia.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace DrateVia.Tests.AppJobs
{
    /// <summary>
    /// The server stand-in in this process (or the one another test class already started here),
    /// Forms' platform services, and a user who answers the app's alerts, action sheets and prompts
    /// from Answers. StartApp starts DrateVia as its head does and runs the splash page's start.
    /// </summary>
    public class AppFixture : IAsyncLifetime
    {
        private static readonly HttpClient http = new HttpClient { BaseAddress = new Uri("http://localhost:5080/") };
        private RunningServer server;

        /// <summary>What the user answers next: an alert's button text, an action sheet's button, a prompt's text.</summary>
        public ConcurrentQueue<string> Answers { get; } = new ConcurrentQueue<string>();

        public async Task InitializeAsync()
        {
            server = await StandIn.StartAsync();
            MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (page, a) => a.SetResult(Answer() == a.Accept));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, "Xamarin.ShowActionSheet", (page, a) => a.SetResult(Answer()));
            MessagingCenter.Subscribe<Page, PromptArguments>(this, "Xamarin.SendPrompt", (page, a) => a.SetResult(Answer()));
        }

        public async Task DisposeAsync()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, "Xamarin.ShowActionSheet");
            MessagingCenter.Unsubscribe<Page, PromptArguments>(this, "Xamarin.SendPrompt");
            if (server != null) await server.DisposeAsync();
        }

        private string Answer() => Answers.TryDequeue(out var answer) ? answer : null;

        /// <summary>Starts the app with these stored settings and waits for the page the splash chooses.</summary>
        public async Task<DrateVia.App> StartApp(string environment = "Development")
        {
            Device.PlatformServices = new TestPlatformServices();
            DependencyService.Register<ISystemResourcesProvider, NoSystemResources>();
            Preferences.Set("CurrentEnvironment", environment);
            Preferences.Set("CurrentRegion", "NorthAmerica");
            // A new process: nothing of an earlier start is left in memory.
            Statics.CurrentAgent = null;
            Statics.InjectorContainer = null;
            var app = new DrateVia.App();
            app.SendStart();
            await ((SplashViewModel)app.MainPage.BindingContext).StartAsync();
            return app;
        }

        /// <summary>The page on screen, taken by the "platform" as a renderer would, so it can show dialogs.</summary>
        public static Page CurrentPage(DrateVia.App app)
        {
            var page = (app.MainPage as NavigationPage)?.CurrentPage ?? app.MainPage;
            page.IsPlatformEnabled = true;
            return page;
        }

        /// <summary>Logs on from the logon page (Connect tab) and waits for the button to come back or the list.</summary>
        public static async Task<LogonViewModel> LogOn(DrateVia.App app, string userName, string password)
        {
            var logon = (LogonViewModel)CurrentPage(app).BindingContext;
            logon.UserName = userName;
            logon.Password = password;
            logon.LogonCommand.Execute(null);
            await WaitFor(() => !logon.IsBusy || CurrentPage(app) is DrateVia.Views.MainPage, 20);
            return logon;
        }

        /// <summary>The server stand-in's answer to a GET, as JSON.</summary>
        public static async Task<JsonElement> Get(string path) => JsonDocument.Parse(await http.GetStringAsync(path).ConfigureAwait(false)).RootElement;

        public static async Task WaitFor(Func<bool> condition, int seconds = 10)
        {
            for (var end = DateTime.UtcNow.AddSeconds(seconds); !condition(); await Task.Delay(50))
            {
                Assert.True(DateTime.UtcNow < end, "Timed out waiting");
            }
        }
    }
}
