namespace ZALLEVEX.Platforms.Common.PubSub
{
    /// <summary>
    /// A local notification a platform asks the app to show. Body and Title may hold resource
    /// keys in square brackets, which the app replaces; OnTapGoTo is handed back when tapped.
    /// </summary>
    public class NotificationNeeded
    {
        public string Title { get; set; }
        public string Body { get; set; }
        public string OnTapGoTo { get; set; }
        public bool ShowOnlyInBackground { get; set; }
        public bool ShowOnlyIfConversationListIsNotVisible { get; set; }
    }
}
