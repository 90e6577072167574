using System;
using ZALLEVEX.Xamarin.Http;

namespace ZALLEVEX.Platforms.Common.APIs
{
    /// <summary>
    /// Base of every platform API: owns the HTTP gateway the calls go through, which is disposed
    /// with the API.
    /// </summary>
    public class CommonBaseAPI : IDisposable
    {
        protected HttpGateway httpGateway;

        public CommonBaseAPI()
        {
            httpGateway = new HttpGateway();
        }

        public void Dispose()
        {
            httpGateway?.Dispose();
        }
    }
}
