namespace ZALLEVEX.Platforms.Common.PubSub
{
    /// <summary>
    /// Subscriber to be notified if a new notification is needed.
    /// </summary>
    public interface INotificationNeededSubscriber
    {
        /// <summary>
        /// Show a new notification.
        /// </summary>
        /// <param name="notificationNeeded">Information about the notification needed.</param>
        void OnNewNotificationNeeded(NotificationNeeded notificationNeeded);

        /// <summary>
        /// Show a new popup notification.
        /// </summary>
        /// <param name="popupNotificationNeeded">Information about the popup notification needed.</param>
        void OnNewPopupNotificationNeeded(PopupNotificationNeeded popupNotificationNeeded);
    }
}
