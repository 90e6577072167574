/*
 * Hosts the application lifecycle and acts as the single listener for platform-layer callbacks:
 * local and popup notifications, support-chat messages, online/offline transitions and analytics
 * debug events. OnStart sets up logging, crash reporting and analytics, while OnSleep and OnResume
 * flip Statics.AppIsInBackground, which several other methods read to decide whether to show
 * notifications, disconnect or keep retrying. After logon, DoPostLogonStuff registers this
 * instance with the platform layer so the subscriber methods start receiving events. Offline
 * handling runs a repeating timer that calls OfflineModeRetry until AppIsInOfflineMode is cleared,
 * tracking retries in shared fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DrateVia.Analytics;
using DrateVia.Helpers;
using DrateVia.Models;
using DrateVia.Resources;
using DrateVia.ViewModels;
using DrateVia.Views;
using ZALLEVEX.Platforms.Common;
using ZALLEVEX.Platforms.Common.Enums;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Common.PubSub;
using ZALLEVEX.Platforms.LiveEngage.APIs.ServerChat;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Crashes;
using Plugin.LocalNotification;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DrateVia
{
    public partial class App : Application, INotificationNeededSubscriber, IMessageSubscriber, IOnlineOfflineSubscriber, IAnalyticsSubscriber
    {
        public App()
        {
            InitializeComponent();
            // The tap handler is attached before any page exists, so taps that arrive while the
            // app is starting are still routed to Current_NotificationTapped.
            NotificationCenter.Current.NotificationTapped += Current_NotificationTapped;
            MainPage = new SplashPage();
        }

        #region App Lifecycle

        protected override void OnStart()
        {
            // The logger must be initialized before SetupAppCenter, because the crash attachment
            // callback reads the log file through FileLogger.
            FileLogger.Initialize();
            SetupAppCenter();
            AnalyticsTracker.Initialize();

            AnalyticsTracker.TrackEvent("App OnStart", EventNames.None);
            Statics.AppIsInBackground = false;
        }

        protected override void OnSleep()
        {
            AnalyticsTracker.TrackEvent("App OnSleep", EventNames.None);

            Statics.AppIsInBackground = true;

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                // Runs on a background task so OnSleep returns at once; DisconnectAgent itself
                // waits before acting, so a quick return to the app keeps the connection.
                Task.Run(async () => await DisconnectAgent());
            }

            // Analytics is shut down on sleep, which is why OnResume calls Initialize again before
            // tracking its event.
            AnalyticsTracker.ShutDown();
        }

        protected override void OnResume()
        {
            AnalyticsTracker.Initialize();
            AnalyticsTracker.TrackEvent("App OnResume", EventNames.None);

            Statics.AppIsInBackground = false;

            // Reconnecting is started in the background and not awaited, so the conversation
            // refresh below may begin before the agent is connected.
            Task.Run(async () => await ConnectAgent());

            if (Statics.CurrentAgent != null)
            {
                var conversationAPI = Statics.InjectorContainer.GetInstanceOrNull<IConversations>();
                if (conversationAPI != null)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await conversationAPI.GetConversations();
                    });
                }
            }
        }

        public async Task ConnectAgent()
        {
            // Without a logged-on agent there is nothing to connect, so the call does nothing.
            if (Statics.CurrentAgent == null)
            {
                return;
            }

            var agent = Statics.InjectorContainer.GetInstance<IAgent>();
            if (!agent.IsConnected())
            {
                await agent.Connect(new SettingsHelper().CurrentJabberResource);
            }
        }

        public async Task DisconnectAgent()
        {
            if (Statics.CurrentAgent == null)
            {
                return;
            }

            // Waits 20 seconds and then checks the background flag again: if OnResume has set it
            // back to false in the meantime, the disconnect is skipped.
            await Task.Delay(TimeSpan.FromSeconds(20));

            if (Statics.AppIsInBackground)
            {
                var agent = Statics.InjectorContainer.GetInstance<IAgent>();
                await agent.Disconnect();
            }
        }

        private void SetupAppCenter()
        {
            // Set before AppCenter.Start so that every crash report sent includes the current log
            // file as a text attachment.
            Crashes.GetErrorAttachments = (report) => new[]
                    {
                        ErrorAttachmentLog.AttachmentWithText(FileLogger.LoadFromFile(), "log.txt")
                    };
            AppCenter.Start("ios=" + Endpoints.AppCenteriOSSecret + ";android=" + Endpoints.AppCenterAndroidSecret + ";",
                               typeof(Microsoft.AppCenter.Analytics.Analytics),
                               typeof(Crashes));

            // The last-session crash check runs off the calling thread; a crash found there is
            // also forwarded to the app's own analytics tracker.
            Task.Run(async () =>
            {
                if (await Crashes.HasCrashedInLastSessionAsync())
                {
                    var crashInfo = await Crashes.GetLastSessionCrashReportAsync();
                    AnalyticsTracker.TrackException(crashInfo.Exception);
                }
            });
        }
        #endregion

        #region In-App Support Listeners
        private void SetupInAppSupportListener()
        {
            // Listen for Support team's messages
            var serverChatApi = DrateVia.Statics.InjectorContainer.GetInstance<API>();
            // Registers this App as the message subscriber, so OnNewMessageReceived and
            // OnStateChanged receive support-chat events.
            serverChatApi.SubscribeToMessages(this);
        }

        public void OnStateChanged(ChatStateCommon newChatState)
        {

        }

        public void OnNewMessageReceived(MessageEventCommon message)
        {
            // Incoming support messages only produce a banner; with no current page or view model
            // there is nowhere to show it, so the message is dropped.
            var currentPage = SafelyGetCurrentPageAsBasePage();
            var currentViewModel = currentPage?.BindingContext as BaseViewModel;
            if (currentPage == null || currentViewModel == null)
            {
                return;
            }

            // Skips the banner while the support conversation is already open, because the message
            // is visible there.
            if (currentViewModel.GetType() != typeof(SupportConversationViewModel))
            {
                currentPage.ShowBanner(
                        BannerType.Incoming,
                        AppResources.bannernotifications_newmessage,
                        AppResources.inappsupport_newmessagefromsupport,
                        () =>
                        {
                            // Navigation is marshalled to the main thread because the banner
                            // callback may run on another thread.
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                await currentViewModel.NavigateTo<SupportConversationViewModel, ConversationPage>();
                            });

                        },
                        7
                    );
            }
        }
        #endregion

        #region Platform.Common subscriber methods (to listen for notifications)

        // This method is called after a successful logon
        public void DoPostLogonStuff()
        {
            // Passes this App for each of its subscriber roles, so notification, message and
            // online/offline callbacks start arriving only after logon.
            Statics.InjectorContainer.GetInstanceOrNull<IPlatformApp>()?.RegisterForNotifications(this, this, this);
            // For this platform value the platform's own app instance is registered too, in
            // addition to the generic IPlatformApp.
            if (Statics.CurrentPlatform == ZALLEVEX.Platforms.Common.Models.Platform.LiveEngage)
            {
                Statics.InjectorContainer.GetInstanceOrNull<ZALLEVEX.Platforms.LiveEngage.App>()?.RegisterForNotifications(this, this, this);
            }
            SetupInAppSupportListener();
        }

        public void OnNewNotificationNeeded(NotificationNeeded notificationNeeded)
        {
            // Two filters: background-only notifications are suppressed while the app is in the
            // foreground, and list-related ones while the conversation list is on screen.
            if (notificationNeeded.ShowOnlyInBackground && !Statics.AppIsInBackground)
            {
                return;
            }

            if (notificationNeeded.ShowOnlyIfConversationListIsNotVisible && Statics.UserIsCurrentlyViewingConversationList)
            {
                return;
            }

            var resourceLookupHelper = new ResourceLookupHelper();
            // Square brackets mark resource names. For example "New [(msg)]" splits into "New ",
            // "(msg)" and "", and ReplaceTextWithResourceStrings swaps the middle part for its
            // looked-up string.
            var arrayOfBodies = notificationNeeded.Body.Split(new[] { '[', ']' });
            var bodyText = ReplaceTextWithResourceStrings(arrayOfBodies, resourceLookupHelper);

            var arrayOfTitles = notificationNeeded.Title?.Split(new[] { '[', ']' });
            // A missing title falls back to a fixed app title instead of being left empty.
            var titleText = arrayOfTitles == null ? "WelraRa Auto" : ReplaceTextWithResourceStrings(arrayOfTitles, resourceLookupHelper);

            var notification = new NotificationRequest
            {
                Title = titleText,
                Description = bodyText,
                ReturningData = notificationNeeded.OnTapGoTo,
                Android =
                {
                    Color = 0xFF0000,
                    IconName = "ic_stat_onesignal_default"
                }
            };

            NotificationCenter.Current.Show(notification);
        }

        public void OnNewPopupNotificationNeeded(PopupNotificationNeeded popupNotificationNeeded)
        {
            var resourceLookupHelper = new ResourceLookupHelper();
            var arrayOfMessages = popupNotificationNeeded.Message.Split(new[] { '[', ']' });
            var messageText = ReplaceTextWithResourceStrings(arrayOfMessages, resourceLookupHelper);

            var arrayOfTitles = popupNotificationNeeded.Title?.Split(new[] { '[', ']' });
            var titleText = arrayOfTitles == null ? "WelraRa Auto" : ReplaceTextWithResourceStrings(arrayOfTitles, resourceLookupHelper);

            var acceptText = AppResources.common_okay;

            // The alert needs a page, so the lookup and display run on the main thread; with no
            // current page the popup is dropped along with any follow-up action.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var page = SafelyGetCurrentPageAsBasePage();
                if (page != null)
                {
                    await page.DisplayAlert(titleText, messageText, acceptText);

                    // Log-off happens only after the user dismisses the alert, because
                    // DisplayAlert is awaited first.
                    if (popupNotificationNeeded?.Context == "connection_lost")
                    {
                        // This user has been disconnected from the server for too long, log off and purge
                        await new UserHelper().Logoff();
                    }
                }
            });
        }

        private void Current_NotificationTapped(NotificationTappedEventArgs e)
        {
            try
            {
                var currentPage = SafelyGetCurrentPageAsBasePage();
                if (e.Data != null)
                {
                    // Data that starts with "conversation|" is not handled here, and among the
                    // other values only "conversations" does anything, by popping the navigation
                    // stack to its root.
                    if (!e.Data.StartsWith("conversation|", StringComparison.Ordinal))
                    {
                        switch (e.Data)
                        {
                            case "conversations":
                                currentPage.Navigation.PopToRootAsync();
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from tap handling are reported and swallowed so a bad tap payload cannot
                // crash the app.
                AnalyticsTracker.TrackException(ex);
            }
        }

        public bool AppIsInOfflineMode { get; private set; }
        /// <summary>
        /// Turns true once two retry passes have finished while still offline; the second change
        /// event on the timer path tells listeners when this happens.
        /// </summary>
        public bool AppHasBeenOfflineForAWhile => AppIsInOfflineMode && currentRetryNumber >= 2;
        public EventHandler<EventArgs> OnAppIsInOfflineModeChanged { get; set; }

        private int currentRetryNumber = 0;
        private bool currentlyRetryingOfflineConnection = false;
        /// <summary>
        /// Starts offline mode and a repeating retry timer; calls made while already offline are
        /// ignored, so only one timer runs per offline period.
        /// </summary>
        public void OnEnteringOfflineMode(bool fromSplashPage = false)
        {
            AnalyticsTracker.DebugEvent("App.OnEnteringOfflineMode", new Dictionary<string, string>
            {
                { "appIsInOfflineMode", AppIsInOfflineMode.ToString()}
            });

            if (AppIsInOfflineMode)
            {
                // Already in offline mode, ignore this
                return;
            }

            AppIsInOfflineMode = true;
            // The counter restarts at zero each time offline mode is entered, so
            // AppHasBeenOfflineForAWhile starts false again.
            currentRetryNumber = 0;
            OnAppIsInOfflineModeChanged?.Invoke(this, null);

            // From the splash page the first retry comes after 5 seconds and then every 5 seconds,
            // otherwise every 30. Returning AppIsInOfflineMode from the callback keeps the timer
            // running until something clears the flag.
            Device.StartTimer(TimeSpan.FromSeconds(fromSplashPage ? 5 : 30), () =>
            {
                // Our connection might have retried, check for this and reconnect if so
                Task.Run(async () =>
                {
                    await OfflineModeRetry(fromSplashPage);
                    // The counter goes up after every pass, even when OfflineModeRetry returned
                    // early. Because this runs on a task, the timer callback does not wait for the
                    // retry to finish.
                    currentRetryNumber++;

                    if (currentRetryNumber == 2)
                    {
                        OnAppIsInOfflineModeChanged?.Invoke(this, null);
                    }
                });

                if (!fromSplashPage)
                {
                    // Outside the splash flow, retrying stops when the agent is gone or the app
                    // went to the background: clearing the flag makes this callback return false
                    // and end the timer.
                    if (Statics.CurrentAgent == null || Statics.AppIsInBackground)
                    {
                        // Can't do this any more or connection timed out in background, bail on retrying
                        AppIsInOfflineMode = false;
                    }
                }

                return AppIsInOfflineMode;
            });
        }

        public async Task OfflineModeRetry(bool fromSplashPage)
        {
            if (!AppIsInOfflineMode)
            {
                return;
            }

            // Each guard returns before the busy flag is set, so an early exit never leaves it
            // stuck.
            if (!fromSplashPage && Statics.CurrentAgent == null)
            {
                return;
            }

            if (Statics.AppIsInBackground)
            {
                return;
            }

            // Timer ticks can overlap with a slow retry; this flag lets only one retry run at a
            // time.
            if (currentlyRetryingOfflineConnection)
            {
                // Can't do this twice at the same time
                return;
            }

            currentlyRetryingOfflineConnection = true;
            AnalyticsTracker.DebugEvent("App.OfflineModeRetryFunction", new Dictionary<string, string>
            {
                { "fromSplashPage", fromSplashPage.ToString() }
            });

            // Offline mode can be cleared by another thread while the flag was being set and the
            // event logged, so the state is checked again before doing any work.
            if (!AppIsInOfflineMode)
            {
                currentlyRetryingOfflineConnection = false;
                return;
            }

            if (fromSplashPage)
            {
                try
                {
                    // A connection error leaves AppIsInOfflineMode true, so the timer tries again
                    // on its next tick.
                    var isLoggedOnResult = await new UserHelper().IsLoggedOn(true);
                    if (!isLoggedOnResult.IsConnectionError)
                    {
                        if (isLoggedOnResult.IsLoggedOn)
                        {
                            // Don't perform PostLogonHelper here or we'll get in a loop, just jump back in
                            AppIsInOfflineMode = false;
                            // The flag is cleared before these steps so the running timer stops,
                            // then the platform and post-logon setup run before the main page
                            // replaces the splash on the UI thread.
                            new PlatformHelper().SwitchPlatform(Statics.CurrentPlatform, true);
                            await new PostLogonHelper().DoPostLogonStuff(false);
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                MainPage = new NavigationPage(new MainPage());
                            });
                        }
                        else
                        {
                            AppIsInOfflineMode = false;
                            // We're not logged on at this stage - seems weird, but let's continue with this flow anyway
                            await new UserHelper().Logoff();
                        }
                    }
                }
                catch (Exception ex)
                {
                    AnalyticsTracker.TrackException(ex);
                }
            }
            else
            {

                try
                {
                    var agent = Statics.InjectorContainer.GetInstanceOrNull<IAgent>();
                    if (agent != null && !agent.IsConnected())
                    {
                        // Only reconnects the agent; this branch does not clear AppIsInOfflineMode
                        // itself.
                        await agent.Reconnect();
                    }
                }
                catch (Exception ex)
                {
                    currentlyRetryingOfflineConnection = false;
                    AnalyticsTracker.TrackException(ex);
                }
            }
            currentlyRetryingOfflineConnection = false;
        }

        public void OnEnteringOnlineMode()
        {
            AnalyticsTracker.DebugEvent("App.OnEnteringOnlineMode");

            AppIsInOfflineMode = false;
            OnAppIsInOfflineModeChanged?.Invoke(this, null);

            // Agent details are fetched only when none are cached or the cached ones have an empty
            // AgentId; the result is saved to settings and reported as the analytics user id.
            if (Statics.CurrentAgent == null || string.IsNullOrEmpty(Statics.CurrentAgent.AgentId))
            {
                Task.Run(async () =>
                {
                    Statics.CurrentAgent = await Statics.InjectorContainer.GetInstance<IAgent>().GetAgentInformation();
                    new SettingsHelper().CurrentAgent = Statics.CurrentAgent;
                    AnalyticsTracker.ReportUserId(Statics.CurrentAgent.AgentId);
                });
            }
            // Resetting the agent manager runs in the background and is not awaited, so the logout
            // time and presence below are set without waiting for it.
            Task.Run(async () => await new IqHelper().ResetAgentManager());

            Statics.ExpectedLogoutTime = new ReminderHelper().GetExpectedLogoutTime;
            new IqHelper().SendReflectPresence(true);
        }

        #endregion

        #region Platform.Common subscriber methods (to listen for analytics)

        public void AddAnalyticsDebugEvent(string eventName, Dictionary<string, string> properties = null)
        {
            // Forwards debug events from the platform layer into the app's own analytics tracker.
            AnalyticsTracker.DebugEvent(eventName, properties);
        }

        #endregion

        #region Helpers

        private string ReplaceTextWithResourceStrings(string[] arrayOfTextAndResourceNames, ResourceLookupHelper resourceLookupHelper)
        {
            var sb = new StringBuilder();
            foreach (var item in arrayOfTextAndResourceNames)
            {
                // Only parts wrapped in parentheses are treated as resource names, and every
                // parenthesis inside them is removed before lookup. Other parts, including empty
                // ones from leading or trailing brackets, are appended unchanged.
                if (item.StartsWith("(", StringComparison.Ordinal) && item.EndsWith(")", StringComparison.Ordinal))
                {
                    sb.Append(resourceLookupHelper.LookupString(item.Replace("(", string.Empty).Replace(")", string.Empty)));
                }
                else
                {
                    sb.Append(item);
                }
            }
            return sb.ToString();
        }

        #endregion
    }
}
