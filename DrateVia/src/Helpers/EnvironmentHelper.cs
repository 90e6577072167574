/*
 * Picks and applies the server environment and region, keeping Statics and saved settings in step.
 * At startup both are read from settings; when no region was saved, a guess from the device
 * timezone is used instead. Both are then handed to SwitchEnvironment. SwitchEnvironment derives
 * the default agent-manager id from them, saves all three, and passes the environment to the
 * registered platform app unless the platform is LiveEngage. Each switch reports the environment
 * name to analytics.
 */
using System;
using DrateVia.Analytics;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Xamarin.Interfaces;

namespace DrateVia.Helpers
{
    public class EnvironmentHelper
    {
        public void ChooseStartupEnvironment()
        {
            Statics.CurrentEnvironment = new SettingsHelper().CurrentEnvironment;
            Statics.CurrentRegion = new SettingsHelper().CurrentRegion;
            if (Statics.CurrentRegion == RegionName.NotSet)
            {
                // Reached when the saved region is NotSet, for example on first run.
                // SwitchEnvironment then saves the guess, so later starts read it back from
                // settings.
                Statics.CurrentRegion = GetRegionByTimezone();
            }
            else
            {
                Statics.CurrentRegion = new SettingsHelper().CurrentRegion;
            }
            SwitchEnvironment(Statics.CurrentEnvironment, Statics.CurrentRegion);
        }

        public void SwitchEnvironment(ZALLEVEX.Platforms.Common.Models.Environment environment, RegionName region)
        {
            Statics.CurrentEnvironment = environment;
            Statics.CurrentRegion = region;
            // Recomputed on every switch, so an agent manager stored earlier by
            // IqHelper.ResetAgentManager is replaced by the default here.
            Statics.AgentManager = GetDefaultAgentManager(environment, region);
            new SettingsHelper().CurrentEnvironment = environment;
            new SettingsHelper().CurrentRegion = region;
            new SettingsHelper().AgentManager = Statics.AgentManager;
            if (Statics.CurrentPlatform != Platform.LiveEngage)
            {
                // LegacyLE is skipped entirely.
                Statics.InjectorContainer?.GetInstanceOrNull<IPlatformApp>()?.SetEnvironment(environment, region);
            }
            AnalyticsTracker.ReportEnvironment(Statics.CurrentEnvironment.ToString());
        }

        private static RegionName GetRegionByTimezone()
        {
            // Only the whole-hour part of the standard (non-DST) offset is used. UTC+9:30 gives 9
            // and UTC+5:30 gives 5, and both map to AU. UTC+0 maps to EU. UTC+1 and every negative
            // offset fall through to NorthAmerica.
            int timezoneOffsetLocal = TimeZoneInfo.Local.BaseUtcOffset.Hours;
            if (timezoneOffsetLocal >= 5 && timezoneOffsetLocal <= 11.5)
            {
                return RegionName.AU;
            }
            else if (timezoneOffsetLocal == 0)
            {
                return RegionName.EU;
            }
            return RegionName.NorthAmerica;
        }

        /// <summary>
        /// The region only matters for Production and any environment not listed.
        /// </summary>
        private static string GetDefaultAgentManager(ZALLEVEX.Platforms.Common.Models.Environment environment, RegionName region)
        {
            switch (environment)
            {
                // Non-production environments use a fixed agent manager whatever the region; Development
                // uses the server stand-in on this machine.
                case ZALLEVEX.Platforms.Common.Models.Environment.QA:
                    return "agentmanager@integrationtest.chathost.example/qa";
                case ZALLEVEX.Platforms.Common.Models.Environment.Development:
                    return "agentmanager@localhost/v1";
                case ZALLEVEX.Platforms.Common.Models.Environment.Production:
                default:
                    return GetAgentManagerForRegion(region);
            }
        }

        /// <summary>
        /// NotSet and any unlisted region get the NorthAmerica default.
        /// </summary>
        private static string GetAgentManagerForRegion(RegionName region)
        {
            switch (region)
            {
                case RegionName.EU:
                    return "agentmanager@im.chathost-uk.example/v1";
                case RegionName.AU:
                    return "agentmanager@im.chathost-au.example/v1";
                case RegionName.NorthAmerica:
                default:
                    return "agentmanager@im.chathost.example/v1";
            }
        }
    }
}
