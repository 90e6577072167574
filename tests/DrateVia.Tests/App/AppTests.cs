/*
 * Drives the app end to end through its pages and view models against the local test server, with
 * one AppFixture shared by every test in the class. Each test starts the app through the fixture,
 * checks the page it lands on, and runs view-model commands the way taps would. Stored preferences
 * outlive a test, so tests that need the logon page first reset the stored platform to NotSet, and
 * tests that need a session log on only when the start did not restore one. The fixture's Answers
 * queue answers the prompts the app raises, so it must be filled before the command that shows
 * them.
 */
using System.Linq;
using System.Threading.Tasks;
using DrateVia.Analytics;
using DrateVia.Helpers;
using DrateVia.ViewModels;
using DrateVia.Views;
using Xamarin.Essentials;
using Xunit;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models;
using static DrateVia.Tests.AppJobs.AppFixture;
using static ZALLEVEX.Xamarin.Components.LoadSuccessFailAnimation;

namespace DrateVia.Tests.AppJobs
{
    /// <summary>
    /// The app's start and logon jobs through its view models, joined as the app joins them, against the
    /// server stand-in: start, log on, forgot password, advanced settings, logs and log off.
    /// </summary>
    [Collection("Essentials")]
    public class AppTests : IClassFixture<AppFixture>
    {
        /// <summary>
        /// Shared by every test here, so anything one test queues on it or leaves behind is seen by
        /// the next.
        /// </summary>
        private readonly AppFixture f;

        public AppTests(AppFixture fixture)
        {
            f = fixture;
        }

        [Fact]
        public async Task Start_WithoutStoredLogon_ShowsTheLogonPage()
        {
            // Clearing the stored platform drops the stored logon, so the start cannot go straight
            // to the main page.
            Preferences.Set("CurrentPlatform", "NotSet");
            var app = await f.StartApp();
            Assert.IsType<LogonPage>(CurrentPage(app));
        }

        [Fact]
        public async Task LogOn_ReachesTheConversationList_AndARestartStartsThere()
        {
            var app = await f.StartApp();
            // An earlier test may have left a restored session, and logging off first puts the app
            // back on the logon page that LogOn needs.
            if (!(CurrentPage(app) is LogonPage)) await new UserHelper().Logoff();
            await LogOn(app, "alice", "alice-pass");
            await WaitFor(() => CurrentPage(app) is MainPage);
            Assert.Equal(Platform.Connect, new SettingsHelper().CurrentPlatform);
            Assert.NotNull(Statics.InjectorContainer.GetInstance<IConversations>());

            // A second start with nothing reset must restore the stored logon, land on the main
            // page and load the agent's first name again.
            var restarted = await f.StartApp();
            Assert.IsType<MainPage>(CurrentPage(restarted));
            Assert.Equal("Alice", Statics.CurrentAgent.AgentFirstName);
        }

        [Fact]
        public async Task LogOn_FailsWithAnEmptyField_AWrongPassword_NoServer_OrTheLiveEngageTab()
        {
            // Five failing cases, each with one thing wrong: an empty user name, an empty
            // password, a wrong password, the Production environment with no server to reach, and
            // UseLiveEngage switched on.
            foreach (var (environment, user, password, liveEngage) in new[] { ("Development", "", "alice-pass", false), ("Development", "alice", "", false),
                ("Development", "alice", "wrong", false), ("Production", "alice", "alice-pass", false), ("Development", "alice", "alice-pass", true) })
            {
                // Each case resets the stored platform and starts again, so one case's outcome
                // cannot carry into the next.
                Preferences.Set("CurrentPlatform", "NotSet");
                var app = await f.StartApp(environment);
                ((LogonViewModel)CurrentPage(app).BindingContext).UseLiveEngage = liveEngage;
                var logon = await LogOn(app, user, password);
                // A failed logon shows the failure animation and leaves the logon page in place.
                Assert.Equal(AnimationType.Failure, logon.LogonAnimationCurrentAnimation);
                Assert.IsType<LogonPage>(CurrentPage(app));
            }
        }

        [Fact]
        public async Task ForgotPassword_TheServerRecordsTheResetRequest()
        {
            Preferences.Set("CurrentPlatform", "NotSet");
            var app = await f.StartApp();
            ((LogonViewModel)CurrentPage(app).BindingContext).ForgotPasswordCommand.Execute(null);
            await WaitFor(() => CurrentPage(app) is ForgotPasswordPage);
            var forgot = (ForgotPasswordViewModel)CurrentPage(app).BindingContext;
            forgot.Email = "alice@dealer.example";
            forgot.ResetPasswordTappedCommand.Execute(null);
            // The reset runs in the background, and waiting for IsBusy to drop lets the request
            // reach the server before its record is read.
            await WaitFor(() => !forgot.IsBusy);
            // The server's received record lists every reset request so far, so the check looks
            // for this email among them.
            var resets = (await Get("received")).GetProperty("passwordResets").EnumerateArray();
            Assert.Contains(resets, r => r.GetProperty("Email").GetString() == "alice@dealer.example" && r.GetProperty("LanguageCode").GetString() == "en-US");
        }

        [Fact]
        public async Task AdvancedSettings_FromTheCodePrompt_ChangeEnvironmentRegionAndLocale()
        {
            Preferences.Set("CurrentPlatform", "NotSet");
            var app = await f.StartApp();
            // The long press raises a prompt, and the queued answer code opens the advanced
            // settings page.
            f.Answers.Enqueue("code");
            ((LogonViewModel)CurrentPage(app).BindingContext).LogonButtonLongPressedCommand.Execute(null);
            await WaitFor(() => CurrentPage(app) is AdvancedSettingsPage);
            var settings = (AdvancedSettingsViewModel)CurrentPage(app).BindingContext;

            // Each answer is queued before the command that prompts for it: QA picks the
            // environment and EU the region.
            f.Answers.Enqueue("QA");
            settings.ChangeEnvironmentCommand.Execute(null);
            await WaitFor(() => Statics.CurrentEnvironment == Environment.QA);
            f.Answers.Enqueue("EU");
            settings.ChangeRegionCommand.Execute(null);
            await WaitFor(() => Statics.CurrentRegion == RegionName.EU);
            // Both choices must also be written to preferences, not only to the Statics values.
            Assert.Equal(("QA", "EU"), (Preferences.Get("CurrentEnvironment", ""), Preferences.Get("CurrentRegion", "")));

            // Two answers: French picks the locale and Yes confirms the change.
            f.Answers.Enqueue("French");
            f.Answers.Enqueue("Yes");
            settings.ChangeLocaleCommand.Execute(null);
            await WaitFor(() => Statics.CurrentCulture.Name == "fr-FR");
            Assert.Equal("fr-FR", Preferences.Get("CurrentLocale", ""));
            // Puts the stored locale back so later starts do not run in French, since the password
            // reset test expects en-US.
            Preferences.Set("CurrentLocale", "en-US");
        }

        [Fact]
        public async Task Logs_FromTheLogsPrompt_ShowTheFileLogAndClearIt()
        {
            Preferences.Set("CurrentPlatform", "NotSet");
            // Logging is turned on before the start so that the tracked screen view below is
            // written to the file log.
            new SettingsHelper().LoggingEnabled = true;
            var app = await f.StartApp();
            AnalyticsTracker.TrackScreenView("Logs test");
            // The answer logs to the same long-press prompt opens the logs page instead of
            // advanced settings.
            f.Answers.Enqueue("logs");
            ((LogonViewModel)CurrentPage(app).BindingContext).LogonButtonLongPressedCommand.Execute(null);
            await WaitFor(() => CurrentPage(app) is LogsPage);
            var logs = (LogsViewModel)CurrentPage(app).BindingContext;
            Assert.Contains(logs.Logs, line => line.Contains("Logs test"));

            // Clearing must empty both the page's list and the file behind it.
            logs.ClearLogsCommand.Execute(null);
            Assert.Empty(logs.Logs);
            Assert.True(string.IsNullOrEmpty(FileLogger.LoadFromFile()));
        }

        [Fact]
        public async Task LogOff_FromTheAgentPage_ReturnsToLogonAndEndsTheSession()
        {
            var app = await f.StartApp();
            if (CurrentPage(app) is LogonPage) await LogOn(app, "alice", "alice-pass");
            // Waiting for the agent connection as well as the main page means the log off ends a
            // live session, which the server then has to mark offline.
            await WaitFor(() => CurrentPage(app) is MainPage && Statics.InjectorContainer.GetInstance<IAgent>().IsConnected());

            new AgentViewModel().LogoffCommand.Execute(null);
            await WaitFor(() => CurrentPage(app) is LogonPage);
            Assert.Null(Statics.CurrentAgent);
            Assert.Equal(Platform.NotSet, new SettingsHelper().CurrentPlatform);
            // The server updates presence on its own schedule, so the agents list is polled until
            // this agent's reflected status reads Offline.
            await WaitFor(() => Get("customer/agents").Result.EnumerateArray().First(a => a.GetProperty("userName").GetString() == "alice")
                .GetProperty("reflectedPresence").GetProperty("Status").GetString() == "Offline");
        }
    }
}
