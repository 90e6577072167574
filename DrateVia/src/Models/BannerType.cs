/*
 * Eleven banner styles; Default is listed first, so it has value zero.
 */
using Xamarin.Forms;

namespace DrateVia.Models
{
	public enum BannerType
	{
		Default,
		Success,
		Failure,
		Offline,
		Incoming,
		Active,
		Ended,
		Timing,
		Alarm,
		HotLead,
		User
	}
}
