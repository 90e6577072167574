/*
 * The reminder rules are tested directly: Store saves settings under a separate agent id,
 * ReminderHelper runs for that id, and the reminders it scheduled are read back from
 * NotificationCenter. The troubleshooting, feedback and agent manager rules go through the shared
 * fixture and the test server, as the job tests do, using WaitFor, BannerShows and Alice from
 * AgentFixture. Store replaces the settings of all agents, so after each call only the settings it
 * was given remain.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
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
    /// The rules the agent page's jobs rest on: the reminder schedule from hours and days, the
    /// troubleshooting checks' failures, an empty feedback and the agent manager's redirect.
    /// </summary>
    [Collection("Essentials")]
    public class AgentRulesTests : IClassFixture<AgentFixture>
    {
        /// <summary>
        /// A separate id keeps these reminder settings apart from those of the logged-on agent.
        /// </summary>
        private const string AgentId = "rules@localhost";
        private readonly AgentFixture f;

        public AgentRulesTests(AgentFixture fixture)
        {
            f = fixture;
        }

        [Fact]
        public void DailyLogonReminders_OnePerSelectedDayOfTheComingWeek_TodayOnlyWhileItsTimeIsAhead()
        {
            var today = DateTime.Today;
            // At 0 minutes (midnight) today's time has passed, so today's reminder moves a week
            // ahead; the sorted times are tomorrow at 00:00 and today plus 7 days.
            Assert.Equal(new[] { today.AddDays(1), today.AddDays(7) }, ScheduleLogonReminders(0, today.DayOfWeek, today.AddDays(1).DayOfWeek));
            // At 1439 minutes, that is 23:59, today's time is still ahead, so the reminders fall
            // at 23:59 today and 23:59 tomorrow.
            Assert.Equal(new[] { today.AddMinutes(1439), today.AddDays(1).AddMinutes(1439) }, ScheduleLogonReminders(1439, today.DayOfWeek, today.AddDays(1).DayOfWeek));
        }

        [Fact]
        public void AutomaticLogoutReminder_AfterTheSetHours_NoneForZeroHours()
        {
            Store(new AgentSettingsModel { AutomaticLogoffDurationHours = 2.5 });
            new ReminderHelper().ResetAutomaticLogoutReminder(AgentId);
            var reminder = Assert.Single(NotificationCenter.Current.ScheduledNotifications, n => n.ReturningData == "logoffreminder");
            // 2.5 hours is 150 minutes; the lower bound of 149 allows for the time that passes
            // after scheduling.
            Assert.InRange((reminder.NotifyTime.Value - DateTime.Now).TotalMinutes, 149, 150);

            // Scheduling again with zero hours must also remove the reminder scheduled just above.
            Store(new AgentSettingsModel { AutomaticLogoffDurationHours = 0 });
            new ReminderHelper().ResetAutomaticLogoutReminder(AgentId);
            Assert.DoesNotContain(NotificationCenter.Current.ScheduledNotifications, n => n.ReturningData == "logoffreminder");
        }

        [Fact]
        public async Task NotificationsTroubleshooting_EachCheckFails_WithoutItsState()
        {
            Preferences.Set("CurrentPlatform", "NotSet");
            await f.Start();
            // Notification permission, the push facade's user notifications and its named user are
            // all taken away before the checks run, and Start leaves no agent logged on.
            f.NotificationsAllowed = false;
            Airship.Instance.UserNotificationsEnabled = false;
            Airship.Instance.NamedUser = null;
            try
            {
                var checks = new NotificationsTroubleshootingViewModel();
                await checks.RunChecks();
                var failure = Application.Current.Resources["FailureCircle"];
                Assert.All(new[] { checks.PermissionsStyle, checks.DeviceRegistrationStyle, checks.UserRegistrationStyle, checks.ConnectionStyle, checks.AgentLogonStyle }, s => Assert.Same(failure, s));
            }
            finally
            {
                // Permission is restored in finally so later tests in the collection still have
                // it.
                f.NotificationsAllowed = true;
            }
        }

        [Fact]
        public async Task Feedback_WithNoRatingAndNoComments_SendsNothingAndAsksForARating()
        {
            var agent = await f.AgentPage();
            var feedback = await f.Open<AgentFeedbackViewModel>(agent.FeedbackTappedCommand);
            // Counted before sending, because the recorded events keep those of earlier tests.
            var sent = AppCenterEvents.Events.Count(e => e.Key == "Feedback/Feedback sent");
            // A comment of only whitespace, with no rating set, counts as empty feedback.
            feedback.Comments = " ";
            feedback.SendFeedbackCommand.Execute(null);

            await WaitFor(() => BannerShows("How would you rate the app?"));
            Assert.Equal(sent, AppCenterEvents.Events.Count(e => e.Key == "Feedback/Feedback sent"));
            // The app must stay on the feedback page rather than return to the agent page.
            Assert.IsType<AgentFeedbackPage>(f.CurrentPage);
        }

        [Fact]
        public async Task AgentManager_ARedirectFromGetAgentManagerIsKept_AndPresenceGoesThere()
        {
            await f.LoggedOn();
            Statics.AgentManager = "agentmanager@im.chathost.example/v1";
            // The server's redirect must be kept both in Statics and in the stored settings.
            await new IqHelper().ResetAgentManager();
            Assert.Equal(("agentmanager@localhost/v1", "agentmanager@localhost/v1"), (Statics.AgentManager, new SettingsHelper().AgentManager));

            var since = DateTime.UtcNow;
            // Presence sent afterwards must be addressed to the redirected manager, seen as To in
            // the server's record of the agent.
            new IqHelper().SendReflectPresence(true);
            await WaitFor(async () => (await Alice()).GetProperty("reflectedPresence") is var p && p.GetProperty("At").GetDateTime() >= since
                && p.GetProperty("To").GetString() == "agentmanager@localhost/v1");
        }

        /// <summary>
        /// A new AllAgentsSettingsModel is stored, so only the settings of this test's agent
        /// remain.
        /// </summary>
        private static void Store(AgentSettingsModel settings)
        {
            var all = new AllAgentsSettingsModel();
            all.AddOrUpdate(AgentId, settings);
            new SettingsHelper().AllAgentsSettings = all;
        }

        /// <summary>Stores the reminder time and days, schedules again and returns the reminders' times in order.</summary>
        private static DateTime[] ScheduleLogonReminders(double alertTimeInMinutes, params DayOfWeek[] days)
        {
            var settings = new AgentSettingsModel();
            settings.DailyLogonReminders.AlertTimeInMinutes = alertTimeInMinutes;
            foreach (var day in days)
            {
                settings.DailyLogonReminders.SetDaySelected(day, true);
            }
            Store(settings);
            new ReminderHelper().ResetDailyLogonReminders(AgentId);
            // Only logon reminders are taken, and they are sorted by time, so the result does not
            // depend on the order they were scheduled in.
            return NotificationCenter.Current.ScheduledNotifications.Where(n => n.ReturningData == "logonreminder").Select(n => n.NotifyTime.Value).OrderBy(t => t).ToArray();
        }
    }
}
