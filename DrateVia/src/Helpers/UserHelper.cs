/*
 * Checks whether an agent is logged on and carries out logoff. Logoff runs its steps in a fixed
 * order: local reminders are cleared, presence goes offline, and any support chat is ended.
 * Conversation subscriptions are dropped, the agent API logs off, the platform is reset, and
 * finally Statics.CurrentAgent is cleared and LogonPage is shown.
 */
using System;
using System.Threading.Tasks;
using DrateVia.Views;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Common.Models.Auth;
using ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat;
using Xamarin.Forms;

namespace DrateVia.Helpers
{
    public class UserHelper
    {
        public async Task<IsLoggedOnResult> IsLoggedOn(bool isFromAppStartup)
        {
            try
            {
                var x = Statics.InjectorContainer.GetInstance<IAgent>();
                // A missing IAgent makes this call throw, and the catch below turns that into a
                // not-logged-on result.
                return await x.UserIsLoggedOn(Statics.CurrentRegion, Statics.CurrentEnvironment, isFromAppStartup);
            }
            catch
            {
                // Any exception is treated as not logged on, and only IsLoggedOn is set on the
                // result.
                return new IsLoggedOnResult
                {
                    IsLoggedOn = false,
                };
            }
        }
        public async Task Logoff()
        {
            new DebugHelper().DebugEvent("Logoff - Starting");

            new DebugHelper().DebugEvent("Logoff - removing local reminders");
            // Both reminder kinds are cancelled so no logon or logout notification fires after
            // logoff.
            new ReminderHelper().RemoveDailyLogonReminders();
            new ReminderHelper().RemoveAutomaticLogoutReminder();

            new DebugHelper().DebugEvent("Logoff - sending SendReflectPresence");
            new IqHelper().SendReflectPresence(goingOnline: false);

            // The expected logout time is set to now because logoff is happening at this moment.
            Statics.ExpectedLogoutTime = DateTime.Now;

            new DebugHelper().DebugEvent("Logoff - ending any open in app support chats");
            try
            {
                // Any failure here, including a missing API instance, is swallowed so the
                // remaining logoff steps still run.
                await Statics.InjectorContainer.GetInstance<API>()?.EndChat(); // If we've got an in app support chat running, kill it
            }
            catch
            {
            }

            new DebugHelper().DebugEvent("Logoff - unsubscring all conversations subscriber");
            // GetInstanceOrNull lets this and the agent step below be skipped when no instance is
            // registered.
            var conversationsAPI = Statics.InjectorContainer.GetInstanceOrNull<IConversations>();
            conversationsAPI?.UnsubscribeAllFromConversations();

            new DebugHelper().DebugEvent("Logoff - calling IAgent.Logoff()");
            var agentAPI = Statics.InjectorContainer.GetInstanceOrNull<IAgent>();
            if (agentAPI != null)
            {
                await agentAPI.Logoff();
            }
            Analytics.AnalyticsTracker.ReportUserId(null);

            new DebugHelper().DebugEvent("Logoff - calling PlatformHelper.SwitchPlatform()");
            // This allows a login on a different brand or environment in the same session
            new PlatformHelper().SwitchPlatform(ZALLEVEX.Platforms.Common.Models.Platform.NotSet, false);

            // Statics.CurrentAgent is cleared after the API logoff; the push handlers treat null
            // as not logged in from here on.
            Statics.CurrentAgent = null;

            new DebugHelper().DebugEvent("Logoff - switching to LogonPage");
            (Application.Current as App).MainPage = new NavigationPage(new LogonPage());

            new DebugHelper().DebugEvent("Logoff - Finished");
        }
    }
}
