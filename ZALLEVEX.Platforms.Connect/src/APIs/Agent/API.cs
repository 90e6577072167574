using ZALLEVEX.Platforms.Connect.APIs.Agent.Models;
using ZALLEVEX.Xamarin.Http.Models;
using System.Threading.Tasks;

namespace ZALLEVEX.Platforms.Connect.APIs.Agent
{
    /// <summary>
    /// Agent account calls. Information is fetched through the session's base URL.
    /// </summary>
    public class API : BaseAPI
    {
        public async Task<AgentInformationModel> GetAgentInformation()
        {
            var endpoint = $"{CurrentSession.Endpoints.ConnectWebApi}agent/information";
            var response = await httpGateway.Get<AgentInformationModel>(endpoint);

            if (response.IsSuccess)
            {
                return response.Result;
            }

            return null;
        }

        public async Task<bool> ResetPassword(string emailId, string languageCode)
        {
            // The address is built from the environment and region rather than taken from the
            // session endpoints, so it can be called without a session.
            var endpoint = $"{new Endpoints().ConnectWebApi}{Endpoints.AgentResetPassword}";

            var requestModel = new ResetPasswordRequestModel()
            {
                Email = emailId,
                LanguageCode = languageCode
            };

            var response = await httpGateway.Post<EmptyGatewayResultResponse>(endpoint, requestModel);
            return response.IsSuccess;
        }
    }
}
