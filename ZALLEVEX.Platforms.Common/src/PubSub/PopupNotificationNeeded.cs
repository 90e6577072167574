namespace ZALLEVEX.Platforms.Common.PubSub
{
    /// <summary>
    /// A popup a platform asks the app to show. Context tells the app why (for example
    /// "connection_lost"), so it can act when the popup is closed.
    /// </summary>
    public class PopupNotificationNeeded
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string Context { get; set; }
    }
}
