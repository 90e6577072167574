using DrateVia.Analytics.GoogleAnalytics.Interfaces;
using System;
using System.Collections.Generic;

namespace DrateVia.Analytics.GoogleAnalytics.Payloads
{
	/// <summary>
	/// Event payloads allow you to capture information about user interactions with 
	/// the application, game, or site. Each hit carries a hit type parameter with a 
	/// value of event so that Google Analytics reports this hit as an event rather 
	/// than a pageview.
	/// 
	/// Examples: Ad impressions, Form submissions, Social interactions
	/// 
	/// https://developers.google.com/analytics/devguides/collection/protocol/v1/devguide#event
	/// </summary>
	public class EventPayload : DefaultPayload, IPayload
	{
		/// <summary>
		/// Specifies the event category. Must not be empty
		/// </summary>
		public string Category { get; set; }

		/// <summary>
		/// Specifies the event action. Must not be empty
		/// </summary>
		public string Action { get; set; }

		/// <summary>
		/// Specifies the event label.
		/// </summary>
		public string Label { get; set; }

		/// <summary>
		/// Specifies the event value. Values must be non-negative.
		/// </summary>
		public double? Value { get; set; }

		/// <summary>
		/// Category and action are always sent, even when empty, as with EventNames.None.
		/// </summary>
		public override string AsRawQueryString()
		{
			var parts = new List<string>();

			parts.Add("t=event");

			parts.Add("ec=" + Category);

			parts.Add("ea=" + Action);

			if (HasValue(Label))
			{
				parts.Add("el=" + Label);
			}

			if (HasValue(Value))
			{
				// The value is formatted with the current culture, and a fraction such as 2.5 is
				// sent as it stands.
				parts.Add($"ev={Value}");
			}

			return base.AsRawQueryString() + "&" + string.Join("&", parts);
		}
	}
}
