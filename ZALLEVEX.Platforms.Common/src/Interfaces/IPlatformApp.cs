/*
 * Declares setup for a platform app: choosing an environment and region, holding a SimpleInjector
 * container, and registering notification, online/offline and analytics subscribers.
 */
using System;
using SimpleInjector;
using Xamarin.Forms;
using ZALLEVEX.Platforms.Common.Models;
using ZALLEVEX.Platforms.Common.PubSub;

namespace ZALLEVEX.Platforms.Common.Interfaces
{
    public interface IPlatformApp
    {
        void SetEnvironment(Models.Environment environment, RegionName region);
        void StoreContainer(Container container);
        void RegisterForNotifications(INotificationNeededSubscriber notificationNeededSubscriber, IOnlineOfflineSubscriber onlineOfflineSubscriber, IAnalyticsSubscriber analyticsSubscriber);
    }
}
