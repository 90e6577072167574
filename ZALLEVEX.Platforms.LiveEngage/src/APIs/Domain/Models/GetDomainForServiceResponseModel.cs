/*
 * Plain data holder for a service lookup reply, with properties named like its JSON keys.
 */
namespace ZALLEVEX.Platforms.LiveEngage.APIs.Domain.Models
{
	/// <summary>
	/// Lookup answer, e.g. {"service":"conversationVep","account":"5288836","baseURI":"host:port"}.
	/// </summary>
	public class GetDomainForServiceResponseModel
	{
		public string service { get; set; }
		public string account { get; set; }
		public string baseURI { get; set; }
	}
}
