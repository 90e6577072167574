using System.Threading.Tasks;
using ZALLEVEX.Platforms.Common.APIs;
using ZALLEVEX.Platforms.LiveEngage.APIs.Domain.Models;

namespace ZALLEVEX.Platforms.LiveEngage.APIs.Domain
{
	/// <summary>
	/// Looks up the domain (host[:port]) that serves a service for an account. The address
	/// template holds {accountId} and {serviceName}.
	/// </summary>
	public class API : CommonBaseAPI
	{
		private readonly string urlTemplate;

		public API(string urlTemplate)
		{
			this.urlTemplate = urlTemplate;
		}

		/// <summary>
		/// Null when the lookup fails.
		/// </summary>
		public async Task<string> GetDomainForService(GetDomainForServiceRequestModel request)
		{
			var url = urlTemplate.Replace("{accountId}", request.AccountId).Replace("{serviceName}", request.ServiceName.ToString());
			var response = await httpGateway.Get<GetDomainForServiceResponseModel>(url);
			return response.IsSuccess ? response.Result?.baseURI : null;
		}
	}
}
