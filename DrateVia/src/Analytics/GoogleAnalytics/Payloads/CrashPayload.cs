/*
 * Exception hit with no members of its own; GoogleAnalyticsTracker.TrackCrash marks it fatal.
 */
namespace DrateVia.Analytics.GoogleAnalytics.Payloads
{
	public class CrashPayload : ExceptionPayload
	{
	}
}
