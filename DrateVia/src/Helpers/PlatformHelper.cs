/*
 * Switches the active platform. The platform is recorded in Statics and settings, the container is
 * rebuilt unless told not to, the current environment and region go to the platform app except
 * under LiveEngage, and the platform is reported to analytics.
 */
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models;
using DrateVia.Analytics;

namespace DrateVia.Helpers
{
    public class PlatformHelper
    {
        public void SwitchPlatform(Platform platform, bool skipContainerRegistration = false)
        {
            Statics.CurrentPlatform = platform;
            new SettingsHelper().CurrentPlatform = platform;
            // When skipped, the container built earlier stays in place unchanged.
            if (!skipContainerRegistration)
            {
                new InjectorContainerHelper().CreateContainerAndRegisterForCurrentPlatform();
            }
            if (platform != Platform.LiveEngage)
            {
                Statics.InjectorContainer?.GetInstanceOrNull<IPlatformApp>()?.SetEnvironment(Statics.CurrentEnvironment, Statics.CurrentRegion);
            }
            AnalyticsTracker.ReportPlatform(Statics.CurrentPlatform.ToString());
        }
    }
}
