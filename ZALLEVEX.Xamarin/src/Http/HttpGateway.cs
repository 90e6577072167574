/*
 * Every public call funnels into Send. Send first lets the current AccessToken refresh itself if
 * it has expired, then builds a request from the shared headers, an optional method override and
 * the body. It sends the request on one long-lived HttpClient, copies all response headers and
 * parses the body into the typed result. Headers and AccessToken are instance state, so settings
 * made earlier apply to every later call. After Dispose, calls end in a failed response rather
 * than an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ZALLEVEX.Xamarin.HTTP.Models;
using ZALLEVEX.Xamarin.Http.Models;

namespace ZALLEVEX.Xamarin.Http
{
    /// <summary>
    /// JSON over HTTP with fixed headers. A Dictionary&lt;string, string&gt; body is sent as a
    /// form (application/x-www-form-urlencoded), a string as it is, anything else as JSON.
    /// Failures never throw: they come back with IsSuccess false and an ErrorMessage.
    /// </summary>
    public class HttpGateway : IDisposable
    {
        private readonly HttpClient httpClient = new HttpClient();
        /// <summary>
        /// Keys are case-insensitive, so AddHeader with "authorization" replaces an earlier
        /// "Authorization" instead of adding a second one.
        /// </summary>
        private readonly Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public AccessTokenWrapper AccessToken { get; set; }

        public void AddHeader(string name, string value)
        {
            headers[name] = value;
        }

        public void AddHeader(HttpGatewayHeader header, string value)
        {
            // HttpGatewayHeader values other than Authorization add nothing.
            switch (header)
            {
                case HttpGatewayHeader.Authorization:
                    headers["Authorization"] = "Bearer " + value;
                    break;
            }
        }

        public Task<HttpGatewayResponse<T>> Get<T>(string url)
        {
            return Send<T>(HttpMethod.Get, url, null, false);
        }

        public Task<HttpGatewayResponse<T>> Post<T>(string url, object body)
        {
            // hasBody is true, so even a null body sends empty string content.
            return Send<T>(HttpMethod.Post, url, body, true);
        }

        /// <summary>
        /// A PUT carried as POST with "X-HTTP-Method-Override: PUT", for servers and proxies that
        /// take POST only.
        /// </summary>
        public Task<HttpGatewayResponse<T>> PutAsPost<T>(string url, object body)
        {
            return Send<T>(HttpMethod.Post, url, body, true, "PUT");
        }

        private async Task<HttpGatewayResponse<T>> Send<T>(HttpMethod method, string url, object body, bool hasBody, string methodOverride = null)
        {
            var response = new HttpGatewayResponse<T>();
            try
            {
                // Runs before the headers are copied, so any header a refresh sets is already in
                // place; if the refresh throws, nothing is sent and the error comes back in
                // ErrorMessage.
                await RefreshAccessTokenIfExpired();

                using (var request = new HttpRequestMessage(method, url))
                {
                    foreach (var header in headers)
                    {
                        request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                    if (methodOverride != null)
                    {
                        // Added after the shared headers; if the dictionary also holds this name,
                        // both values are sent.
                        request.Headers.TryAddWithoutValidation("X-HTTP-Method-Override", methodOverride);
                    }
                    if (hasBody)
                    {
                        request.Content = CreateContent(body);
                    }

                    using (var httpResponse = await httpClient.SendAsync(request))
                    {
                        // Content headers such as Content-Type live apart from the other response
                        // headers, so the two sets are merged. Several values under one name are
                        // joined with commas.
                        foreach (var header in httpResponse.Headers.Concat(httpResponse.Content.Headers))
                        {
                            response.ResponseHeaders[header.Key] = string.Join(",", header.Value);
                        }
                        var responseBody = await httpResponse.Content.ReadAsStringAsync();
                        response.IsSuccess = httpResponse.IsSuccessStatusCode;
                        if (!response.IsSuccess)
                        {
                            // For example, a 404 gives "404 Not Found: " followed by the response
                            // body.
                            response.ErrorMessage = $"{(int)httpResponse.StatusCode} {httpResponse.ReasonPhrase}: {responseBody}";
                        }
                        // Runs even for failures, so an error body that is valid JSON still fills
                        // Result.
                        ParseResult(response, responseBody);
                    }
                }
            }
            catch (HttpRequestException ex) when (ex.InnerException is SocketException socketException
                                                  && (socketException.SocketErrorCode == SocketError.HostNotFound
                                                      || socketException.SocketErrorCode == SocketError.NoData))
            {
                // DNS failures (host not found, or no address data) get a message that names the
                // host.
                response.IsSuccess = false;
                response.ErrorMessage = $"Unable to resolve host \"{new Uri(url).Host}\": {ex.Message}";
            }
            catch (Exception ex)
            {
                response.IsSuccess = false;
                // Any other failure, such as a timeout, ends here as a plain message.
                response.ErrorMessage = ex.Message;
            }
            return response;
        }

        /// <summary>
        /// Refreshes only when a refresh function exists, an access token has been issued and its
        /// expiry is now or already past; an expiry equal to the current time counts as expired.
        /// </summary>
        private async Task RefreshAccessTokenIfExpired()
        {
            var token = AccessToken;
            if (token?.RefreshTokenFunction != null
                && !string.IsNullOrEmpty(token.AccessToken)
                && token.TokenExpiresAtUtc <= DateTime.UtcNow)
            {
                await token.RefreshTokenFunction();
            }
        }

        private static HttpContent CreateContent(object body)
        {
            // A null body gives empty content. Only a Dictionary<string, string> takes the form
            // path; any other dictionary type is sent as JSON.
            switch (body)
            {
                case null:
                    return new StringContent(string.Empty);
                case Dictionary<string, string> form:
                    return new FormUrlEncodedContent(form);
                case string text:
                    return new StringContent(text, Encoding.UTF8, "text/plain");
                default:
                    return new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            }
        }

        /// <summary>
        /// A body that does not parse fails a successful call only when the caller wants a result
        /// from it (T is not an EmptyGatewayResultResponse).
        /// </summary>
        private static void ParseResult<T>(HttpGatewayResponse<T> response, string responseBody)
        {
            // A string result skips JSON entirely and receives the raw body, even when it is
            // empty.
            if (typeof(T) == typeof(string))
            {
                response.Result = (T)(object)responseBody;
                return;
            }
            // An empty or whitespace body leaves Result at its default and does not change
            // IsSuccess.
            if (string.IsNullOrWhiteSpace(responseBody))
            {
                return;
            }
            try
            {
                response.Result = JsonConvert.DeserializeObject<T>(responseBody);
            }
            catch (JsonException ex)
            {
                // For example, a 200 with HTML becomes a failure when T is a model class, but
                // stays a success when T is an EmptyGatewayResultResponse type. A failed response
                // keeps its status message instead of the parse error.
                if (response.IsSuccess && !typeof(EmptyGatewayResultResponse).IsAssignableFrom(typeof(T)))
                {
                    response.IsSuccess = false;
                    response.ErrorMessage = ex.Message;
                }
            }
        }

        public void Dispose()
        {
            httpClient.Dispose();
        }
    }
}
