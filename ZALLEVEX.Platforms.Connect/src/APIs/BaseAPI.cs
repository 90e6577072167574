/*
 * Sets up each API object derived from this class so its inherited HTTP gateway carries the
 * session's access token, sends two no-cache headers and can renew the token. The gateway receives
 * a token wrapper whose refresh callback is RefreshAccessToken, which asks the IAgent in the
 * session's container to refresh and then rewrites the Authorization header.
 */
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Xamarin.Http;
using System.Threading.Tasks;
using ZALLEVEX.Platforms.Common.APIs;

namespace ZALLEVEX.Platforms.Connect.APIs
{
    public class BaseAPI : CommonBaseAPI
    {
        public BaseAPI()
        {
            // With no token, the Authorization header is skipped, but the wrapper below still gets
            // the session's values.
            if (!string.IsNullOrEmpty(CurrentSession.AccessToken))
            {
	            httpGateway.AddHeader(HttpGatewayHeader.Authorization,
		            CurrentSession.AccessToken);
            }

            httpGateway.AddHeader("cache", "no-cache");
            httpGateway.AddHeader("cache-control", "no-cache");

            // The wrapper keeps the token strings and expiry read here, so it does not follow
            // later reassignments in the session.
            httpGateway.AccessToken = new ZALLEVEX.Xamarin.HTTP.Models.AccessTokenWrapper
            {
                AccessToken = CurrentSession.AccessToken,
                RefreshToken = CurrentSession.RefreshToken,
                TokenExpiresAtUtc = CurrentSession.TokenExpiresAtUtc,
                RefreshTokenFunction = RefreshAccessToken
            };
        }

        private async Task<bool> RefreshAccessToken()
        {           
            var _auth = CurrentSession.InjectorContainer.GetInstance<IAgent>();
            await _auth.RefreshAccessToken(false);
            // The request about to go out carries the token the refresh left in the session.
            httpGateway.AddHeader(HttpGatewayHeader.Authorization, CurrentSession.AccessToken);

            return true;
        }
    }
}
