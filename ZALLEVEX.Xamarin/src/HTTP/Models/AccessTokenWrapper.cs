using System;
using System.Threading.Tasks;

namespace ZALLEVEX.Xamarin.HTTP.Models
{
    /// <summary>
    /// The bearer token an HttpGateway works with. When TokenExpiresAtUtc has passed, the gateway
    /// awaits RefreshTokenFunction before its next request.
    /// </summary>
    public class AccessTokenWrapper
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public DateTime TokenExpiresAtUtc { get; set; }
        public Func<Task<bool>> RefreshTokenFunction { get; set; }
    }
}
