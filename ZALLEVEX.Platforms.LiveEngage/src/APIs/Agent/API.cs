using System.Threading.Tasks;
using ZALLEVEX.Platforms.LiveEngage.APIs.Agent.Models;
using ZALLEVEX.Platforms.LiveEngage.APIs.Domain.Models;

namespace ZALLEVEX.Platforms.LiveEngage.APIs.Agent
{
	/// <summary>
	/// Agent service of an account. The address template holds {{agentVepDomain}} and
	/// {{accountId}}; the domain comes from the lookup for Service.agentVep.
	/// </summary>
	public class API : BaseAPI
	{
		readonly string agentInformationEndPoint = "/agent/information?v=1";

		public API(string accountId, string urlTemplate)
		{
			AccountId = accountId;
			Endpoint = urlTemplate;
			EndpointDomainServiceName = Service.agentVep;
		}

		/// <summary>
		/// Null when the call fails.
		/// </summary>
		public async Task<AgentInformationResponseModel> GetAgentInformation()
		{
			var domain = await GetDomain();
			var url = Endpoint.Replace("{{agentVepDomain}}", domain).Replace("{{accountId}}", AccountId) + agentInformationEndPoint;
			var response = await httpGateway.Get<AgentInformationResponseModel>(url);
			return response.IsSuccess ? response.Result : null;
		}
	}
}
