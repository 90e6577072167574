/*
 * Renders an exception hit: DefaultPayload's shared fields, then t=exception, the escaped
 * Description as exd (empty when null) and exf as 1 or 0 from IsFatal.
 */
using System.Collections.Generic;

namespace DrateVia.Analytics.GoogleAnalytics.Payloads
{
	public class ExceptionPayload : DefaultPayload
	{
		public string Description { get; set; }

		public bool IsFatal { get; set; }

		public override string AsRawQueryString()
		{
			var parts = new List<string>();

			parts.Add("t=exception");

			parts.Add("exd=" + System.Uri.EscapeDataString(Description ?? string.Empty));

			parts.Add("exf=" + (IsFatal ? "1" : "0"));

			return base.AsRawQueryString() + "&" + string.Join("&", parts);
		}
	}
}
