/*
 * Connects the host app to this platform library: the host passes in its notification and
 * analytics subscribers, its environment and region, and its injector container. The static
 * helpers then forward notifications and analytics events to whichever subscribers were last
 * registered. All of this state is static, so it is shared across the process and the last call
 * wins. A helper called before registration, or after null was registered, does nothing because
 * each one uses a null-conditional call.
 */
using System.Collections.Generic;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.PubSub;

namespace ZALLEVEX.Platforms.LiveEngage
{
	public class App : IPlatformApp
	{
		public static INotificationNeededSubscriber NotificationsNeededSubscriber { get; set; }
		public static IAnalyticsSubscriber AnalyticsSubscriber { get; set; }
		public static void ShowLocalNotification(string title, string body, bool showOnlyInBackground, int onTapGoToConversationId)
		{
			// The tap target is the text "conversation|" followed by the id, so id 42 gives
			// "conversation|42".
			NotificationsNeededSubscriber?.OnNewNotificationNeeded(new NotificationNeeded { Title = title, Body = body, ShowOnlyInBackground = showOnlyInBackground, OnTapGoTo = $"conversation|{onTapGoToConversationId}" });
		}

		public static void ShowPopupNotification(string message, string title, string context = null)
		{
			NotificationsNeededSubscriber?.OnNewPopupNotificationNeeded(new PopupNotificationNeeded { Title = title, Message = message, Context = context });
		}

		public static void AddAnalyticsDebugEvent(string eventName, Dictionary<string, string> properties = null)
		{
			AnalyticsSubscriber?.AddAnalyticsDebugEvent(eventName, properties);
		}

		public void SetEnvironment(Common.Models.Environment environment, Common.Models.RegionName region)
		{
			CurrentSession.CurrentEnvironment = environment;
			CurrentSession.CurrentRegion = region;
		}

		public void RegisterForNotifications(INotificationNeededSubscriber notificationNeededSubscriber, IOnlineOfflineSubscriber onlineOfflineSubscriber, IAnalyticsSubscriber analyticsSubscriber)
		{
			NotificationsNeededSubscriber = notificationNeededSubscriber;
			AnalyticsSubscriber = analyticsSubscriber;
		}

		public void StoreContainer(SimpleInjector.Container container)
		{
			CurrentSession.InjectorContainer = container;
		}
	}
}
