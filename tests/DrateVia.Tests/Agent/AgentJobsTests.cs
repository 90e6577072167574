/*
 * Each test gets the agent page from the shared fixture and opens a child page by passing one of
 * its commands to f.Open. It then drives the returned view model and checks the effect in process
 * (stored settings, scheduled notifications, recorded AppCenter events, console output, the file
 * log) or on the test server, read as JSON through Get, Alice and Hits. WaitFor polls for effects
 * that arrive later. Preferences, Statics and the recorded events outlive a test, so tests count
 * events first, add a fresh GUID to their text, or compare server times with a since taken
 * beforehand.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using DrateVia.Analytics;
using DrateVia.Helpers;
using DrateVia.Models;
using DrateVia.ViewModels;
using DrateVia.Views;
using ElnoNix.NETStandard;
using Plugin.LocalNotification;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;
using static DrateVia.Tests.AgentJobs.AgentFixture;
using AppCenterEvents = Microsoft.AppCenter.Analytics.Analytics;

namespace DrateVia.Tests.AgentJobs
{
    /// <summary>
    /// The agent page's jobs, through the view models as the app joins them, against
    /// the server stand-in: status and presence, online status setup, notifications
    /// troubleshooting, feedback, about, support chat, send logs and analytics.
    /// </summary>
    [Collection("Essentials")]
    public class AgentJobsTests : IClassFixture<AgentFixture>
    {
        /// <summary>
        /// xUnit creates one fixture for this class and all its tests share it, so navigation and
        /// logon state carry from test to test; tests in the Essentials collection do not run in
        /// parallel with each other.
        /// </summary>
        private readonly AgentFixture f;

        public AgentJobsTests(AgentFixture fixture)
        {
            f = fixture;
        }

        [Fact]
        public async Task AgentPage_WelcomesTheAgent_AndHerStatusReachesTheServerAsPresence()
        {
            var agent = await f.AgentPage();
            Assert.Equal("Welcome Alice!", agent.WelcomeText);
            Assert.True(agent.AgentIsOnline);

            // Taken in UTC before the status changes, so Reflected ignores any presence the server
            // recorded earlier.
            var since = DateTime.UtcNow;
            agent.SetStatusCommand.Execute("Onffline");
            await WaitFor(async () => Reflected(await Alice(), since) == "Offline");
            Assert.False(agent.AgentIsOnline);

            agent.SetStatusCommand.Execute("Online");
            await WaitFor(async () => Reflected(await Alice(), since) == "Online");
        }

        [Fact]
        public async Task OnlineStatusSetup_SavesHoursDaysAndTime_AndSchedulesTheReminders()
        {
            var agent = await f.AgentPage();
            // Clears the saved settings of every agent, so values from earlier tests cannot
            // satisfy the assertions below.
            new SettingsHelper().AllAgentsSettings = new AllAgentsSettingsModel();
            var setup = await f.Open<AgentOnlineStatusSetupViewModel>(agent.OnlineStatusSetupTappedCommand);
            setup.OnlineHours = 4;
            // The day is passed as a short; Monday is 1 in DayOfWeek, which is why the saved days
            // equal { 1 }.
            setup.ToggleSelectedDayCommand.Execute((short)DayOfWeek.Monday);
            setup.ReminderTime = new TimeSpan(9, 0, 0);
            // The settings are read only after going back, which is when the setup is expected to
            // have saved and scheduled.
            await f.Back();

            var saved = new SettingsHelper().AllAgentsSettings.GetSettingsForAgent(Statics.CurrentAgent.AgentId);
            // The reminder time is stored as minutes since midnight: 9:00 gives 9 × 60 = 540.
            Assert.Equal((4d, 540d), (saved.AutomaticLogoffDurationHours, saved.DailyLogonReminders.AlertTimeInMinutes));
            Assert.Equal(new[] { 1 }, saved.DailyLogonReminders.SelectedDays);
            var scheduled = NotificationCenter.Current.ScheduledNotifications;
            // The logoff reminder must fall within a minute of now plus the four online hours; the
            // logon reminder must fall on a Monday at exactly 9:00.
            Assert.Contains(scheduled, n => n.ReturningData == "logoffreminder" && Math.Abs((n.NotifyTime.Value - DateTime.Now.AddHours(4)).TotalMinutes) < 1);
            Assert.Contains(scheduled, n => n.ReturningData == "logonreminder" && n.NotifyTime.Value.DayOfWeek == DayOfWeek.Monday && n.NotifyTime.Value.TimeOfDay == new TimeSpan(9, 0, 0));
        }

        [Fact]
        public async Task NotificationsTroubleshooting_AllFiveChecksPass_WhenLoggedOnAndRegistered()
        {
            var agent = await f.AgentPage();
            var checks = await f.Open<NotificationsTroubleshootingViewModel>(agent.NotificationsTroubleshootingTappedCommand);
            // Assert.Same compares by reference, so each check's style must be this very
            // SuccessCircle resource object.
            var success = Application.Current.Resources["SuccessCircle"];
            // The checks finish asynchronously; the five styles are read only after the logon
            // check has left LoadingCircle.
            await WaitFor(() => checks.AgentLogonStyle != Application.Current.Resources["LoadingCircle"]);
            Assert.All(new[] { checks.PermissionsStyle, checks.DeviceRegistrationStyle, checks.UserRegistrationStyle, checks.ConnectionStyle, checks.AgentLogonStyle }, s => Assert.Same(success, s));
        }

        [Fact]
        public async Task Feedback_TheRatingAndCommentsAreSentAsAnEvent_ToAppCenterAndGoogleAnalytics()
        {
            var agent = await f.AgentPage();
            var feedback = await f.Open<AgentFeedbackViewModel>(agent.FeedbackTappedCommand);
            feedback.Rating = 5;
            // A fresh GUID makes the comment unique, so an event from another test or run cannot
            // match.
            feedback.Comments = "Quick & friendly answer " + Guid.NewGuid().ToString("N");
            // An answer is queued before sending so the prompt raised while sending has a reply;
            // the test then expects to be back on the agent page.
            f.Answers.Enqueue("No");
            feedback.SendFeedbackCommand.Execute(null);

            await WaitFor(() => f.CurrentPage is AgentPage);
            // AppCenter gets the comments under detail and the rating as the string 5.
            Assert.Contains(AppCenterEvents.Events, e => e.Key == "Feedback/Feedback sent" && e.Value["detail"] == feedback.Comments && e.Value["value"] == "5");
            // The analytics hit is matched on ec as category, el as the label holding the
            // comments, and ev as the value.
            await WaitFor(async () => (await Hits()).Any(h => Hit(h, "ec") == "Feedback" && Hit(h, "el") == feedback.Comments && Hit(h, "ev") == "5"), 15);
        }

        [Fact]
        public async Task About_ShowsVersionRegionAndTheImIdAfterALongPress_AndOpensTermsAndPrivacy()
        {
            var agent = await f.AgentPage();
            var about = await f.Open<AboutViewModel>(agent.AboutAppTappedCommand);
            Assert.Equal((AppInfo.VersionString, "NorthAmerica"), (about.AppVersion, about.AppRegion));
            Assert.False(about.ShowImId);
            about.LogoLongPressedCommand.Execute(null);
            Assert.True(about.ShowImId);
            // The id ends with the first four characters of the version string, so a version of
            // 1.23.4 contributes 1.23.
            Assert.Equal("alice@localhost/CaoMac_Android_" + AppInfo.VersionString.Substring(0, 4), about.FullyQualifiedImId);

            // Opening a browser here only prints a line, so console output is captured; the
            // previous writer is restored in finally so a failure cannot leave later tests writing
            // into this StringWriter.
            var console = Console.Out;
            var printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                about.TermsConditionsCommand.Execute(null);
                about.PrivacyCommand.Execute(null);
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("[browser] open https://www.carrier.example/digital-tools/mobile-advisors", printed.ToString());
            Assert.Contains("[browser] open https://www.carrier.example/customer/online-privacy-agreement", printed.ToString());
        }

        [Fact]
        public async Task SupportChat_TalksToTheSupportDesk_AndALaterLineShowsAsABannerOnAnotherPage()
        {
            // The test server's support desk is given one agent offline and one online before the
            // chat opens.
            await Post("support/agents/riley", new { online = false });
            await Post("support/agents/sam", new { online = true });
            var agent = await f.AgentPage();
            var support = await f.Open<SupportConversationViewModel>(agent.SupportTappedCommand);
            support.TextToSend = "My reminders stopped";
            support.SendTextCommand.Execute(null);
            // Searches the events of every chat on the server for a visitor line carrying the sent
            // text.
            await WaitFor(async () => (await Get("support/chats")).EnumerateArray().SelectMany(c => c.GetProperty("events").EnumerateArray())
                .Any(e => e.GetProperty("source").GetString() == "visitor" && e.GetProperty("text").GetString() == "My reminders stopped"));

            // Posting here sends a reply from the desk side, which must reach the open
            // conversation.
            await Post("support/messages", new { text = "Sam here, let me look" });
            await WaitFor(() => support.MessagesEvents.Any(m => m.Text == "Sam here, let me look"));

            // Once the conversation is left, a further reply must appear only as a banner while
            // the agent page stays current.
            await f.Back();
            await Post("support/messages", new { text = "Found it" });
            await WaitFor(() => BannerShows("New Message from Support"));
            Assert.IsType<AgentPage>(f.CurrentPage);
        }

        [Fact]
        public async Task SendLogs_TheFileLogReachesTheSlackReceiver()
        {
            // Logging is switched on so the marker below is written to the file log that gets
            // sent, and switched off again at the end.
            new SettingsHelper().LoggingEnabled = true;
            // After the platform reset, Start leaves the logon page current; the cast below
            // depends on that.
            Preferences.Set("CurrentPlatform", "NotSet");
            await f.Start();
            // A unique marker lets the log attached to the Slack message be matched to this run.
            var marker = "agent jobs " + Guid.NewGuid().ToString("N");
            AnalyticsTracker.DebugEvent(marker);
            // Queued before the long press so the prompt it raises has an answer waiting.
            f.Answers.Enqueue("code");
            var settings = await f.Open<AdvancedSettingsViewModel>(((LogonViewModel)f.CurrentPage.BindingContext).LogonButtonLongPressedCommand);
            settings.ExpandSendLogsCommand.Execute(null);
            settings.LogsEmailAddress = "alice@dealer.example";
            settings.LogsReason = "reminders stopped";
            settings.SendLogsCommand.Execute(null);

            // The Slack text joins the address and the reason; the first attachment carries the
            // log, which must contain the marker.
            await WaitFor(async () => (await Get("received")).GetProperty("slack").EnumerateArray().Any(s =>
                s.GetProperty("body").GetProperty("text").GetString() == "Logs from alice@dealer.example: reminders stopped"
                && s.GetProperty("body").GetProperty("attachments")[0].GetProperty("text").GetString().Contains(marker)));
            new SettingsHelper().LoggingEnabled = false;
        }

        [Fact]
        public async Task Analytics_AScreenViewReachesAppCenterGoogleAnalyticsAndTheFileLog_AndTheUserIdThePushFacade()
        {
            new SettingsHelper().LoggingEnabled = true;
            var agent = await f.AgentPage();
            // Reaching the agent page must have set the push facade's named user to the agent's
            // id.
            Assert.Equal(Statics.CurrentAgent.AgentId, Airship.Instance.NamedUser);
            // One millisecond back, so a log line written in the same millisecond still counts at
            // the log's millisecond precision.
            var since = DateTime.Now.AddMilliseconds(-1);
            // Counted first because the recorded events keep those of earlier tests; opening About
            // must add exactly one.
            var events = AppCenterEvents.Events.Count(e => e.Key == "About");

            await f.Open<AboutViewModel>(agent.AboutAppTappedCommand);
            Assert.Equal(events + 1, AppCenterEvents.Events.Count(e => e.Key == "About"));
            // Each log line reads timestamp:ScreenView=About with the timestamp as yyyy-MM-dd
            // HH:mm:ss.FFF; the part before :ScreenView is parsed and must not be earlier than
            // since.
            Assert.Contains(FileLogger.LoadFromFile().Split("\r\n"), line => line.EndsWith(":ScreenView=About")
                && DateTime.ParseExact(line.Substring(0, line.IndexOf(":ScreenView", StringComparison.Ordinal)), "yyyy-MM-dd HH:mm:ss.FFF", CultureInfo.InvariantCulture) >= since);
            // The hit's time is converted to local time before comparing, because since comes from
            // DateTime.Now.
            await WaitFor(async () => (await Hits()).Any(h => Hit(h, "t") == "screenview" && Hit(h, "cd") == "About" && Hit(h, "uid") == Statics.CurrentAgent.AgentId
                && h.GetProperty("at").GetDateTime().ToLocalTime() >= since), 15);
            new SettingsHelper().LoggingEnabled = false;
        }

        /// <summary>The status the agent manager last got, if it came after the time given.</summary>
        private static string Reflected(JsonElement agent, DateTime since) =>
            agent.GetProperty("reflectedPresence") is var p && p.ValueKind == JsonValueKind.Object && p.GetProperty("At").GetDateTime() >= since ? p.GetProperty("Status").GetString() : null;

        /// <summary>
        /// Every analytics hit the test server has received; each has a hit object of parameters
        /// and an at time.
        /// </summary>
        private static async Task<JsonElement[]> Hits() => (await Get("received")).GetProperty("analytics").EnumerateArray().ToArray();

        /// <summary>
        /// Reads one parameter from the hit's hit object, or null when that parameter is missing.
        /// </summary>
        private static string Hit(JsonElement hit, string key) => hit.GetProperty("hit").TryGetProperty(key, out var value) ? value.GetString() : null;
    }
}
