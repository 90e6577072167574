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
                // Only the status is needed, so the image itself is not read.
                using (var response = await httpClient.GetAsync(url, HttpCompletionOption.ResponseHeadersRead))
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
