/*
 * Runs HttpGateway against a local HttpListener on a free loopback port, where Answer serves
 * exactly one request and records what arrived in seen. Each test starts Answer without awaiting
 * it, makes the gateway call, then awaits the answer, so listener and client run at once and seen
 * holds requests in the order they came. xUnit builds a new instance per test, so each test gets
 * its own port, and Dispose closes that listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using ZALLEVEX.Xamarin.Http;
using ZALLEVEX.Xamarin.Http.Models;

namespace DrateVia.Tests.Xamarin
{
    public class HttpGatewayTests : IDisposable
    {
        public class Item
        {
            public string Name { get; set; }
        }

        readonly HttpListener listener = new HttpListener();
        readonly string baseUrl;
        readonly List<string> seen = new List<string>();

        public HttpGatewayTests()
        {
            // Binding port 0 lets the system pick a free port; the probe is stopped at once so
            // HttpListener can claim the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            baseUrl = $"http://127.0.0.1:{port}/";
            listener.Prefixes.Add(baseUrl);
            listener.Start();
        }

        /// <summary>Answers one request; records "METHOD path|content-type|override|authorization|body".</summary>
        async Task Answer(int status, string body, string location = null)
        {
            var context = await listener.GetContextAsync();
            var request = context.Request;
            using (var reader = new StreamReader(request.InputStream))
            {
                // Absent headers come out as empty fields, which is why expected records contain
                // runs like "|||".
                seen.Add($"{request.HttpMethod} {request.Url.AbsolutePath}|{request.ContentType}|{request.Headers["X-HTTP-Method-Override"]}|{request.Headers["Authorization"]}|{await reader.ReadToEndAsync()}");
            }
            context.Response.StatusCode = status;
            if (location != null)
            {
                context.Response.AddHeader("Location", location);
            }
            var bytes = Encoding.UTF8.GetBytes(body);
            await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        [Fact]
        public async Task GetParsesJsonAndSendsBearerToken()
        {
            using (var gateway = new HttpGateway())
            {
                gateway.AddHeader(HttpGatewayHeader.Authorization, "tok");
                var server = Answer(200, "{\"name\":\"a\"}", "/chat/abc123");

                var response = await gateway.Get<Item>(baseUrl + "item");
                await server;

                Assert.True(response.IsSuccess);
                Assert.Equal("a", response.Result.Name);
                Assert.Equal("/chat/abc123", response.ResponseHeaders["Location"]);
                // The gateway was given only "tok", so a record ending in "|Bearer tok|" shows it
                // adds the Bearer scheme, and the empty last field is the GET's empty body.
                Assert.EndsWith("|Bearer tok|", seen[0]);
            }
        }

        [Fact]
        public async Task PostSendsFormForDictionaryAndJsonOtherwise()
        {
            using (var gateway = new HttpGateway())
            {
                var server = Answer(200, "");
                // A dictionary body goes out form-encoded, with the space in "openid x" written as
                // "+", while an object goes out as JSON.
                await gateway.Post<EmptyGatewayResultResponse>(baseUrl + "token", new Dictionary<string, string> { { "grant_type", "password" }, { "scope", "openid x" } });
                await server;
                server = Answer(204, "");
                // PutAsPost sends a POST carrying X-HTTP-Method-Override: PUT, and a 204 with an
                // empty body still counts as success.
                var response = await gateway.PutAsPost<EmptyGatewayResultResponse>(baseUrl + "typing", new { state = "typing" });
                await server;

                Assert.True(response.IsSuccess);
                Assert.Equal("POST /token|application/x-www-form-urlencoded|||grant_type=password&scope=openid+x", seen[0]);
                Assert.Equal("POST /typing|application/json; charset=utf-8|PUT||{\"state\":\"typing\"}", seen[1]);
            }
        }

        [Fact]
        public async Task FailingStatusIsNoSuccessButKeepsTheErrorBody()
        {
            using (var gateway = new HttpGateway())
            {
                var server = Answer(400, "{\"error\":{\"reason\":\"no-available-agents\"}}");
                var response = await gateway.Post<EmptyGatewayResultOrLiveEngageErrorResponse>(baseUrl + "request.json", new { request = new { } });
                await server;

                // A 400 gives no success and an ErrorMessage beginning with the status code, yet
                // the body is still parsed into Result.
                Assert.False(response.IsSuccess);
                Assert.StartsWith("400", response.ErrorMessage);
                Assert.Equal("no-available-agents", response.Result.Error.Reason);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
