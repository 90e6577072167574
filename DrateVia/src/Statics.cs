/*
 * Holds process-wide settable state in static properties: the injector container, environment,
 * region, culture, platform, current agent and app-state flags. Each is a plain auto-property, so
 * it holds whatever was last assigned.
 */
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Common.Models.Agent;
using SimpleInjector;
using System;
using System.Globalization;

namespace DrateVia
{
    public static class Statics
    {
        #region Injector Container
        public static Container InjectorContainer { get; set; }
        #endregion

        #region Environment
        /// <summary>
        /// Development sends the S3, Slack and analytics addresses in Endpoints to the local
        /// server.
        /// </summary>
        public static ZALLEVEX.Platforms.Common.Models.Environment CurrentEnvironment { get; set; }
        #endregion

        #region Region
        /// <summary>
        /// Endpoints reads this on every access, so the S3 bucket, region and URLs follow the
        /// latest assignment; for example, EU gives the ie1 bucket and the eu-west-1 host.
        /// </summary>
        public static RegionName CurrentRegion { get; set; }
        #endregion

        #region Culture
        public static CultureInfo CurrentCulture { get; set; }
        #endregion

        #region Platform
        public static Platform CurrentPlatform { get; set; }
        #endregion

        #region Agent
        public static AgentCommonModel CurrentAgent { get; set; }
        #endregion

        #region Flag indicating app state

        public static bool UserIsCurrentlyViewingConversationList { get; set; }

        public static bool AppIsInBackground { get; set; }

        public static string DeviceUserAgent { get; set; }

        public static string DevicePhysicalId { get; set; }

        #endregion

        public static string AgentManager { get; set; }

        public static DateTime ExpectedLogoutTime { get; set; }
        public static bool ShowLiveEngageLogon { get; set; }
    }
}
