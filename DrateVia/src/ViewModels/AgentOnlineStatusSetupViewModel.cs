/*
 * Edits the current agent's automatic logoff duration, daily reminder time and reminder days,
 * working on the settings object obtained for that agent at construction. Day toggles change that
 * object at once and raise the matching "<Day>Selected" property. Hours and time are written into
 * it only when Save runs, which happens as the page disappears. Save records analytics events for
 * values that differ from the stored settings. It then writes all agents' settings back, resets
 * the logout and daily reminders, and recomputes the expected logout time.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DrateVia.Analytics;
using DrateVia.Helpers;
using DrateVia.Models;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    /// <summary>
    /// The agent's automatic logout period and daily logon reminders (days and time). They are
    /// saved in the agent's settings, and the reminders scheduled again, when the page is left.
    /// </summary>
    public class AgentOnlineStatusSetupViewModel : BaseViewModel
    {
        /// <summary>
        /// The slider's ends, 0 and 25 hours, both mean: do not log out automatically.
        /// </summary>
        private const double NoAutomaticLogoutHours = 25;

        private readonly AgentSettingsModel settings;
        private double _onlineHours;
        private TimeSpan _reminderTime;

        public double OnlineHours { get => _onlineHours; set => SetProperty(ref _onlineHours, value); }
        public TimeSpan ReminderTime { get => _reminderTime; set => SetProperty(ref _reminderTime, value); }

        public bool SundaySelected => IsSelected(DayOfWeek.Sunday);
        public bool MondaySelected => IsSelected(DayOfWeek.Monday);
        public bool TuesdaySelected => IsSelected(DayOfWeek.Tuesday);
        public bool WednesdaySelected => IsSelected(DayOfWeek.Wednesday);
        public bool ThursdaySelected => IsSelected(DayOfWeek.Thursday);
        public bool FridaySelected => IsSelected(DayOfWeek.Friday);
        public bool SaturdaySelected => IsSelected(DayOfWeek.Saturday);

        /// <summary>
        /// The parameter is the day as DayOfWeek counts it (an Int16, 0 = Sunday).
        /// </summary>
        public ICommand ToggleSelectedDayCommand { get; }

        public AgentOnlineStatusSetupViewModel()
        {
            settings = new SettingsHelper().AllAgentsSettings.GetSettingsForAgent(Statics.CurrentAgent?.AgentId);
            // A stored zero means no automatic logoff and is shown at the slider's 25-hour end: a
            // stored 8 shows 8, and a stored 0 shows 25.
            OnlineHours = settings.AutomaticLogoffDurationHours > 0 ? settings.AutomaticLogoffDurationHours : NoAutomaticLogoutHours;
            // Stored minutes become a time of day: 510 minutes gives 08:30.
            ReminderTime = TimeSpan.FromMinutes(settings.DailyLogonReminders.AlertTimeInMinutes);
            // Convert.ToInt32 accepts the XAML parameter as a string or a number, so "1" or
            // (short)1 both become Monday.
            ToggleSelectedDayCommand = new Command<object>(day => ToggleSelectedDay((DayOfWeek)Convert.ToInt32(day)));
        }

        public override Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView(PageNames.OnlineReminder);
            return base.ViewAppearingAsync();
        }

        public override Task ViewDisappearing()
        {
            Save();
            return base.ViewDisappearing();
        }

        private bool IsSelected(DayOfWeek day) => settings.DailyLogonReminders.IsDaySelected(day);

        private void ToggleSelectedDay(DayOfWeek day)
        {
            settings.DailyLogonReminders.SetDaySelected(day, !IsSelected(day));
            // Builds the property name from the enum, for example Monday gives "MondaySelected",
            // so it has to match the property names above.
            OnPropertyChanged($"{day}Selected");
        }

        public void Save()
        {
            // Needs a logged-on agent, because CurrentAgent is dereferenced without a null check.
            var agentId = Statics.CurrentAgent.AgentId;
            // Rounds to whole hours, and the 25-hour end maps back to zero (no logoff): 7.6
            // becomes 8, and 24.6 becomes 25 and is stored as 0.
            var hours = Math.Round(OnlineHours);
            settings.AutomaticLogoffDurationHours = hours >= NoAutomaticLogoutHours ? 0 : hours;
            settings.DailyLogonReminders.AlertTimeInMinutes = ReminderTime.TotalMinutes;
            var allAgentsSettings = new SettingsHelper().AllAgentsSettings;
            // The stored settings are read again only to detect what changed, for the analytics
            // events.
            var saved = allAgentsSettings.GetSettingsForAgent(agentId);
            if (saved.AutomaticLogoffDurationHours != settings.AutomaticLogoffDurationHours)
            {
                AnalyticsTracker.TrackEvent(EventCategories.SettingChanged, EventNames.DefaultOnlineTimeChanged, settings.AutomaticLogoffDurationHours);
            }
            // The reminders count as changed when the time differs, or when the selected days
            // differ in content or order.
            if (saved.DailyLogonReminders.AlertTimeInMinutes != settings.DailyLogonReminders.AlertTimeInMinutes || !saved.DailyLogonReminders.SelectedDays.SequenceEqual(settings.DailyLogonReminders.SelectedDays))
            {
                AnalyticsTracker.TrackEvent(EventCategories.SettingChanged, EventNames.OnlineReminderSet, string.Join(",", settings.DailyLogonReminders.SelectedDays), settings.DailyLogonReminders.AlertTimeInMinutes);
            }
            // Writing the collection back through the SettingsHelper setter is what stores it.
            allAgentsSettings.AddOrUpdate(agentId, settings);
            new SettingsHelper().AllAgentsSettings = allAgentsSettings;

            // The reset calls receive only the agent id, so they run after the settings are stored
            // above.
            new ReminderHelper().ResetAutomaticLogoutReminder(agentId);
            new ReminderHelper().ResetDailyLogonReminders(agentId);
            Statics.ExpectedLogoutTime = new ReminderHelper().GetExpectedLogoutTime;
        }
    }
}
