namespace ZALLEVEX.Platforms.Common.PubSub
{
    /// <summary>
    /// Subscriber to be notified when the app goes online or offline.
    /// </summary>
    public interface IOnlineOfflineSubscriber
    {
        /// <summary>
        /// Called when the app is entering offline mode.
        /// </summary>
        /// <param name="fromSplashPage">Is this event coming from a request on the splash page on app start?</param>
        void OnEnteringOfflineMode(bool fromSplashPage = false);

        /// <summary>
        /// Called when the app is going online.
        /// </summary>
        void OnEnteringOnlineMode();
    }
}
