/*
 * Holds per-agent settings: an automatic logoff duration that defaults to 8 hours, and a daily
 * logon reminder with an alert time and a set of weekdays. AllAgentsSettingsModel keys these by
 * agent id and replaces the entry when the same id is added again. A null or unknown id reads as a
 * fresh default object.
 */
using System;
using System.Collections.Generic;

namespace DrateVia.Models
{
    public class AgentSettingsModel
    {
        public AgentSettingsModel()
        {
            DailyLogonReminders = new DailyLogonReminderModel();
            AutomaticLogoffDurationHours = 8;
        }

        public double AutomaticLogoffDurationHours { get; set; }
        public DailyLogonReminderModel DailyLogonReminders { get; set; }
    }

    public class AllAgentsSettingsModel
    {
        public AllAgentsSettingsModel()
        {
            Settings = new Dictionary<string, AgentSettingsModel>();
        }

        public Dictionary<string, AgentSettingsModel> Settings { get; set; }

        public void AddOrUpdate(string agentId, AgentSettingsModel agentSettings)
        {
            if (Settings.ContainsKey(agentId))
            {
                Settings[agentId] = agentSettings;
            }
            else
            {
                Settings.Add(agentId, agentSettings);
            }
        }

        public AgentSettingsModel GetSettingsForAgent(string agentId)
        {
            // The null test must come first, because Dictionary.ContainsKey throws on a null key.
            if (agentId == null || !Settings.ContainsKey(agentId))
            {
                // This default is not stored in Settings, so edits to it are lost unless it is
                // passed to AddOrUpdate.
                return new AgentSettingsModel();
            }
            else
            {
                return Settings[agentId];
            }
        }
    }

    public class DailyLogonReminderModel
    {
        public DailyLogonReminderModel()
        {
            SelectedDays = new List<int>();
        }

        public double AlertTimeInMinutes { get; set; }
        public List<int> SelectedDays { get; set; }

        public bool IsDaySelected(DayOfWeek dayOfWeek)
        {
            // Days are kept as DayOfWeek integers, where Sunday is 0 and Saturday is 6.
            return SelectedDays.Contains((int)dayOfWeek);
        }

        public void SetDaySelected(DayOfWeek dayOfWeek, bool isSelected)
        {
            // The Contains guards keep the list free of duplicates when a day is selected twice,
            // and deselecting an absent day does nothing.
            if (isSelected && !SelectedDays.Contains((int)dayOfWeek))
            {
                SelectedDays.Add((int)dayOfWeek);
            }
            else if (!isSelected && SelectedDays.Contains((int)dayOfWeek))
            {
                SelectedDays.Remove((int)dayOfWeek);
            }
        }
    }
}
