using System.Collections.Generic;

namespace DrateVia.Analytics.GoogleAnalytics.Payloads
{
	/// <summary>
	/// Screenview hits allow you to measure the number of app screens viewed
	/// by your users and the content they consume within your app.
	///
	/// https://developers.google.com/analytics/devguides/collection/protocol/v1/devguide#screenview
	/// </summary>
	public class ScreenViewPayload : DefaultPayload
	{
		/// <summary>
		/// TAll screenview hits must have the corresponding hit type of screenview.
		/// </summary>
		public string Name { get; set; }

		public override string AsRawQueryString()
		{
			var parts = new List<string>();

			parts.Add("t=screenview");

			// "cd" holds the screen name for screenview hits; the page-name constants end up here.
			parts.Add("cd=" + System.Uri.EscapeDataString(Name ?? string.Empty));

			return base.AsRawQueryString() + "&" + string.Join("&", parts);
		}
	}
}
