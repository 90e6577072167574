/*
 * Schedules and cancels local notifications through Plugin.LocalNotification. It handles a week of
 * daily logon reminders, each keyed by weekday, and a single automatic-logout reminder. Per-agent
 * settings are read fresh from SettingsHelper on each call. The Reset methods cancel before
 * scheduling, so no stale reminders are left behind.
 */
using System;
using System.Linq;
using DrateVia.Models;
using DrateVia.Resources;
using Plugin.LocalNotification;

namespace DrateVia.Helpers
{
    public class ReminderHelper
    {
        public void ResetDailyLogonReminders(string agentId)
        {
            RemoveDailyLogonReminders();
            SetDailyLogonReminders(agentId);
        }

        /// <summary>
        /// Does nothing when the agent has no DailyLogonReminders settings; otherwise it schedules
        /// up to seven reminders, one per selected weekday.
        /// </summary>
        public void SetDailyLogonReminders(string agentId)
        {
            var settings = new SettingsHelper().AllAgentsSettings.GetSettingsForAgent(agentId).DailyLogonReminders;
            if (settings != null)
            {
                var now = DateTime.Now;
                var nowPlusAlert = now.Date.AddMinutes((double)settings.AlertTimeInMinutes);
                var maxIterations = 7;

                // For example, with AlertTimeInMinutes 540 (09:00) and today selected: at 08:00
                // today's reminder is set and the loop covers the next 6 days; at 10:00 it is
                // skipped and the loop covers 7 days, ending on the same weekday next week.
                if (settings.IsDaySelected(now.DayOfWeek))
                {
                    if (now < now.Date.AddMinutes((double)settings.AlertTimeInMinutes))
                    {
                        SetOneDailyLogonReminder(nowPlusAlert);
                        maxIterations = 6;
                    }
                }

                // Since IDs are per weekday, capping the loop at 6 after today's reminder keeps
                // two reminders from sharing an ID.
                for (int i = 1; i <= maxIterations; i++)
                {
                    nowPlusAlert = now.Date.AddDays(i).AddMinutes((double)settings.AlertTimeInMinutes);
                    if (settings.IsDaySelected(nowPlusAlert.DayOfWeek))
                    {
                        SetOneDailyLogonReminder(nowPlusAlert);
                    }
                }
            }
        }

        public void RemoveDailyLogonReminders()
        {
            // Cancels every weekday ID from 42 through 48, whether or not one was scheduled.
            for (var i = DailyLogonReminderNotificationStartId; i <= DailyLogonReminderNotificationEndId; i++)
            {
                NotificationCenter.Current.Cancel(i);
            }
        }

        private static readonly int DailyLogonReminderNotificationStartId = 42;
        private static readonly int DailyLogonReminderNotificationEndId = 48;
        private void SetOneDailyLogonReminder(DateTime reminderDateTime)
        {
            NotificationCenter.Current.Show(new NotificationRequest()
            {
                // weekdays have notificationIds from 42 - 48
                NotificationId = DailyLogonReminderNotificationStartId + (int)reminderDateTime.DayOfWeek,
                Title = "WelraRa Auto",
                Description = AppResources.online_reminder_notification_text,
                ReturningData = "logonreminder",
                NotifyTime = reminderDateTime,
                Android =
                {
                    Color = 0xFF0000,
                    IconName = "ic_stat_onesignal_default"
                }
            });
        }
        private static readonly int AutomaticLogoutReminderNotificationId = 49;
        public void SetAutomaticLogoutReminder(string agentId)
        {
            var hours = new SettingsHelper().AllAgentsSettings.GetSettingsForAgent(agentId).AutomaticLogoffDurationHours;
            // A duration of zero or less schedules nothing.
            if (hours > 0)
            {
                // The cast to int drops any fraction of the hours for the text, while NotifyTime
                // below uses the full value.
                var body = string.Format(AppResources.automaticlogout_reminder_notification_text, (int)hours);
                NotificationCenter.Current.Show(new NotificationRequest()
                {
                    NotificationId = AutomaticLogoutReminderNotificationId,
                    Title = "WelraRa Auto",
                    Description = body,
                    ReturningData = "logoffreminder",
                    NotifyTime = DateTime.Now.AddHours(hours),
                    Android =
                    {
                        Color = 0xFF0000,
                        IconName = "ic_stat_onesignal_default"
                    }
                });
            }
        }

        public void RemoveAutomaticLogoutReminder()
        {
            NotificationCenter.Current.Cancel(AutomaticLogoutReminderNotificationId);
        }

        public void ResetAutomaticLogoutReminder(string agentId)
        {
            RemoveAutomaticLogoutReminder();
            SetAutomaticLogoutReminder(agentId);
        }

        public int GetAutomaticLogoffDurationHours(string agentId)
        {
            return (int)new SettingsHelper().AllAgentsSettings.GetSettingsForAgent(agentId).AutomaticLogoffDurationHours;
        }

        /// <summary>
        /// Reads Statics.CurrentAgent.AgentId, so a logged-in agent is required; each read gives a
        /// new time from the current clock.
        /// </summary>
        public DateTime GetExpectedLogoutTime => DateTime.Now.AddHours(GetAutomaticLogoffDurationHours(Statics.CurrentAgent.AgentId));
    }
}
