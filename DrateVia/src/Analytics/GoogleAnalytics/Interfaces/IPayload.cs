/*
 * Contract for one Google Analytics hit: shared identity fields plus AsRawQueryString, which
 * renders the hit as a query string.
 */
namespace DrateVia.Analytics.GoogleAnalytics.Interfaces
{
	public interface IPayload
	{
		string ProtocolVersion { get; }

		string TrackingId { get; }

		string ClientId { get; }

		string ApplicationName { get; }

		string UserAgent { get; }

		string UserId { get; }

		string UserLanguage { get; }

		int QueueTime { get; }

		string AsRawQueryString();
	}
}
