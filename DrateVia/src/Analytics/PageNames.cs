/*
 * Holds screen name strings. When passed to AnalyticsTracker.TrackScreenView, a value becomes the
 * App Center event name, the Google Analytics cd value and the file log's ScreenView entry, with
 * its text unchanged.
 */
namespace DrateVia.Analytics
{
	public class PageNames
	{
		public const string About = "About";
		public const string ConversationActions = "Conversation Action";
		public const string AdvancedSettings = "Advanced Settings";
		public const string ConsumerProfile = "Consumer Profile";
		public const string Conversation = "Conversation";
		public const string SupportConversation = "Support Conversation";
		public const string ForwardConversation = "Forward Conversation";
		public const string Login = "Login";
		public const string MyConversations = "My Conversations";
		public const string OnlineReminder = "Online Reminder";
		public const string StartMTC = "Start MTC";
		public const string TransferMTC = "Transfer MTC";
		/// <summary>
		/// This and the next two use underscores where the others use spaces, and the sinks record
		/// them that way.
		/// </summary>
		public const string ForgotPassword = "Forgot_Password";
		public const string AgentInfo = "Agent_Info";
		public const string NotificationTroubleshooting = "Notification_Troubleshooting";
		public const string Logs = "Logs";
	}
}
