using DrateVia.Analytics.GoogleAnalytics.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;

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

			parts.Add("ec=" + Uri.EscapeDataString(Category ?? string.Empty));

			parts.Add("ea=" + Uri.EscapeDataString(Action ?? string.Empty));

			if (HasValue(Label))
			{
				parts.Add("el=" + Uri.EscapeDataString(Label));
			}

			if (HasValue(Value))
			{
				// The value is rounded to an integer and formatted with the invariant culture.
				parts.Add("ev=" + ((long)Math.Round(Value.Value)).ToString(CultureInfo.InvariantCulture));
			}

			return base.AsRawQueryString() + "&" + string.Join("&", parts);
		}
	}
}
