using DrateVia.Analytics.GoogleAnalytics.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Essentials;

namespace DrateVia.Analytics.GoogleAnalytics.Payloads
{
	/// <summary>
	/// Common GA Measurement Protocol fields. Subclasses add the hit type and append their own
	/// parts after these.
	/// </summary>
	public class DefaultPayload : IPayload
	{
		#region IPayload definition

		public string ProtocolVersion { get; } = "1";

		/// <summary>
		/// The tracking id is fixed when the payload is created, using the environment at that
		/// moment.
		/// </summary>
		public string TrackingId { get; } =
			Statics.CurrentEnvironment == ZALLEVEX.Platforms.Common.Models.Environment.Production
				? "UA-00000000-2" : // Production property ID
				"UA-00000000-1";   // Testing property id

		public virtual string ClientId
		{
			get
			{
				// GA is really intended for network requests
				// where you have hidden state and can set a 
				// cookie. Here we don't want a new id for 
				// each install / run so we'll just used the 
				// physical device ID

				return Statics.DevicePhysicalId;
			}
		}

		public string ApplicationName { get; } = "Chat Desk!";

		public string ApplicationVersion { get; } = VersionTracking.CurrentVersion;

		public virtual string UserAgent
		{
			get
			{
				return Statics.DeviceUserAgent;
			}
		}

		public string UserLanguage { get; } = CultureInfo.CurrentUICulture.Name;

		/// <summary>
		/// Captured when the payload is created, so hits queued before login carry no uid.
		/// </summary>
		public string UserId { get; } = Statics.CurrentAgent?.AgentId;

		public int QueueTime
		{
			get
			{
				// the qt "queue time" value is the number of milliseconds
				// elapsed between when the measurement was sent and when
				// it was received by GA
				// as we send in batches, we need to adjust for the elapsed
				// time between the measurement and send to GA
				return Math.Max(0, (int)(DateTime.Now - (TimeStamp ?? DateTime.Now)).TotalMilliseconds);
			}
		}

		/// <summary>
		/// Set when the payload is constructed, which is the moment the measurement is taken.
		/// </summary>
		public DateTime? TimeStamp { get; } = DateTime.Now;

		public virtual string AsRawQueryString()
		{
			var parts = new List<string>();

			parts.Add("v=" + ProtocolVersion);

			parts.Add("tid=" + TrackingId);

			parts.Add("cid=" + Uri.EscapeDataString(ClientId ?? string.Empty));

			parts.Add("an=" + Uri.EscapeDataString(ApplicationName));

			parts.Add("av=" + Uri.EscapeDataString(ApplicationVersion ?? string.Empty));

			parts.Add("ua=" + Uri.EscapeDataString(UserAgent ?? string.Empty));

			parts.Add("ul=" + Uri.EscapeDataString(UserLanguage));

			// This indicates the local time of the event, represented in milliseconds
			// between sending the event to Google Analytics and the local time of the
			// original event recording
			parts.Add($"qt={QueueTime}");

			if (HasValue(UserId))
			{
				// The User ID is a unique value that is applied by the developer to
				// make the analytics more accurate. It does not involve any personally
				// identifiable information such as names or email addresses. This value
				// is intended as an arbitrary opaque string such as an alphanumeric
				// database key.
				// https://support.google.com/analytics/answer/3123666?hl=en-GB
				parts.Add("uid=" + Uri.EscapeDataString(UserId));
				// to see user id
				// User Explorer report in Audience section of GA :(
				parts.Add("cd1=" + Uri.EscapeDataString(UserId));
			}
			// Each value is escaped on its own, so the joined string is sent as it is.
			return string.Join("&", parts);
		}

		#endregion

		protected bool HasValue(double? number)
		{
			// Zero counts as a value; negative numbers are left out, since GA event values must
			// not be negative.
			return number != null && number > -1;
		}

		protected bool HasValue(string text)
		{
			return !string.IsNullOrWhiteSpace(text);
		}
	}
}
