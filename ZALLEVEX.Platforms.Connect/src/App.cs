/*
 * Static helpers let any code raise notifications, online/offline changes and analytics debug
 * events without holding a reference. Each helper forwards its call to one of three subscribers
 * kept in static properties, which RegisterForNotifications fills. Because those properties are
 * static, calling it on any App instance replaces the subscribers for every caller. Each helper
 * uses a null-conditional call, so anything raised before registration, or aimed at a subscriber
 * registered as null, is silently dropped. The instance methods write into CurrentSession.
 */
using System.Collections.Generic;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.PubSub;
using SimpleInjector;

namespace ZALLEVEX.Platforms.Connect
{
    public class App : IPlatformApp
    {
        public static INotificationNeededSubscriber NotificationsNeededSubscriber { get; set; }
        public static IOnlineOfflineSubscriber OnlineOfflineSubscriber { get; set; }
        public static IAnalyticsSubscriber AnalyticsSubscriber { get; set; }

        /// <summary>
        /// Packs the arguments into a NotificationNeeded. Both show-only flags default to false, so
        /// unless a caller sets them the notification carries no condition on app state or visible
        /// screen.
        /// </summary>
        public static void ShowLocalNotification(string body, string title = null, string onTapGoTo = null, bool showOnlyInBackground = false, bool showOnlyIfConversationListIsNotVisible = false)
        {
            NotificationsNeededSubscriber?.OnNewNotificationNeeded(new NotificationNeeded
            {
                Body = body,
                Title = title,
                OnTapGoTo = onTapGoTo,
                ShowOnlyInBackground = showOnlyInBackground,
                ShowOnlyIfConversationListIsNotVisible = showOnlyIfConversationListIsNotVisible
            });
        }

        public static void ShowPopupNotification(string message, string title = null, string context = null)
        {
            NotificationsNeededSubscriber?.OnNewPopupNotificationNeeded(new PopupNotificationNeeded
            {
                Title = title,
                Message = message,
                Context = context
            });
        }

        public static void OnEnteringOfflineMode()
        {
            OnlineOfflineSubscriber?.OnEnteringOfflineMode(false);
        }

        public static void OnEnteringOnlineMode()
        {
            OnlineOfflineSubscriber?.OnEnteringOnlineMode();
        }

        public static void AddAnalyticsDebugEvent(string eventName, Dictionary<string, string> properties = null)
        {
            AnalyticsSubscriber?.AddAnalyticsDebugEvent(eventName, properties);
        }

        /// <summary>
        /// Environment and Region must be set before the new Endpoints is built, because its
        /// constructor reads both from CurrentSession; swapping the order would keep URLs chosen
        /// for the previous settings.
        /// </summary>
        public void SetEnvironment(Environment environment, RegionName region)
        {
            CurrentSession.Environment = environment;
            CurrentSession.Region = region;
            CurrentSession.Endpoints = new Endpoints();
        }

        public void StoreContainer(Container container)
        {
            CurrentSession.InjectorContainer = container;
        }

        public void RegisterForNotifications(INotificationNeededSubscriber notificationNeededSubscriber, IOnlineOfflineSubscriber onlineOfflineSubscriber, IAnalyticsSubscriber analyticsSubscriber)
        {
            NotificationsNeededSubscriber = notificationNeededSubscriber;
            OnlineOfflineSubscriber = onlineOfflineSubscriber;
            AnalyticsSubscriber = analyticsSubscriber;
        }
    }
}
