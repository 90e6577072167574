namespace ZALLEVEX.Platforms.LiveEngage.APIs.Domain.Models
{
	/// <summary>
	/// The account and service whose domain is looked up.
	/// </summary>
	public class GetDomainForServiceRequestModel
	{
		public string AccountId { get; set; }
		public Service ServiceName { get; set; }
	}
}
