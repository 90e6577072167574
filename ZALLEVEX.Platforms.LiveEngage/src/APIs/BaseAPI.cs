using System;
using System.Net.Http;
using System.Threading.Tasks;
using ZALLEVEX.Platforms.Common.APIs;
using ZALLEVEX.Platforms.LiveEngage.APIs.Domain;
using ZALLEVEX.Platforms.LiveEngage.APIs.Domain.Models;
using Newtonsoft.Json;

namespace ZALLEVEX.Platforms.LiveEngage.APIs
{
	/// <summary>
	/// Base class for calls to the messaging service. Each call first resolves the service domain
	/// for AccountId and EndpointDomainServiceName.
	/// </summary>
	public class BaseAPI : CommonBaseAPI
	{
		protected string Endpoint { get; set; }
		protected Service EndpointDomainServiceName { get; set; }
		protected string AccountId { get; set; }

		/// <summary>
		/// This is only ever empty, so GetDomain has no cache hit and looks the domain up on every
		/// call.
		/// </summary>
		private readonly string _domain = string.Empty;

		public BaseAPI()
		{
			// Subclasses that talk to another service must overwrite this before GetDomain is
			// called.
			EndpointDomainServiceName = Service.conversationVep; // default to this and modify in subclasses if different
		}

		protected async Task<string> GetDomain()
		{
			if (_domain != string.Empty)
			{
				return await Task.Run(() => { return _domain; });
			}

			// The domain lookup client is disposed after a single request.
			// Development looks the domain up on the server stand-in on this machine.
			var lookupHost = CurrentSession.CurrentEnvironment == Common.Models.Environment.Development ? "localhost:5443" : "api.liveperson.net";
			using (var domainService = new API("https://" + lookupHost + "/api/account/{accountId}/service/{serviceName}/baseURI.json?version=1.0"))
			{
				return await domainService.GetDomainForService(new GetDomainForServiceRequestModel { AccountId = AccountId, ServiceName = EndpointDomainServiceName });
			}
		}
	}
}
