using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace ZALLEVEX.Platforms.Common.Helpers
{
    /// <summary>
    /// Helpers for building conversation models.
    /// </summary>
    public class ConversationHelper
    {
        private static readonly HttpClient httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        /// <summary>
        /// Returns the logo address when the server answers it with success, otherwise null, so
        /// the list shows no broken image.
        /// </summary>
        public async Task<string> GetValidLogoOrNull(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return null;
            }

            try
            {
                using (var request = new HttpRequestMessage(HttpMethod.Head, url))
                using (var response = await httpClient.SendAsync(request))
                {
                    return response.IsSuccessStatusCode ? url : null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
