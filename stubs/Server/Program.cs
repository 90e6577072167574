// Stands in for the vendor's servers and the outside services the code names: one program that
// serves the OpenID token endpoint, the Connect REST API, the XMPP server, the S3/Slack/Google
// Analytics receivers and a customer-side HTTP surface, on this machine.
// Each part lives in its own file and is registered below with one line.
using System.Text.Json;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using DrateVia.Stubs.Server.Xmpp;

namespace DrateVia.Stubs.Server
{
    public class ServerOptions
    {
        public int HttpPort { get; set; } = 5080;
        public int HttpsPort { get; set; } = 5443;
        public int XmppPort { get; set; } = 5224;
        /// <summary>Lifetime of issued access tokens (expires_in).</summary>
        public int TokenLifetimeSeconds { get; set; } = 3600;
        /// <summary>The agent directory; defaults to agents.json beside the program.</summary>
        public string AgentsFile { get; set; }
        /// <summary>Print one line per request, stanza and record to the console.</summary>
        public bool Log { get; set; } = true;
    }

    public static class Program
    {
        public static async Task Main(string[] args)
        {
            var options = new ServerOptions();
            foreach (var arg in args)
            {
                if (arg == "--quiet") options.Log = false;
                else if (arg.StartsWith("--agents=")) options.AgentsFile = arg.Substring("--agents=".Length);
                else if (arg.StartsWith("--token-lifetime=")) options.TokenLifetimeSeconds = int.Parse(arg.Substring("--token-lifetime=".Length));
            }

            await using var server = await ServerHost.StartAsync(options);
            Console.WriteLine($"Server stand-in: {server.HttpUrl} {server.HttpsUrl} xmpp://localhost:{server.XmppPort} (Ctrl+C stops)");
            // The host's console lifetime turns Ctrl+C and SIGTERM into a shutdown.
            await server.WaitForShutdownAsync();
        }
    }

    /// <summary>
    /// Starts the whole stand-in; tests call this in-process and dispose the result to stop it.
    /// </summary>
    public static class ServerHost
    {
        private static readonly SemaphoreSlim Gate = new SemaphoreSlim(1, 1);
        private static readonly Dictionary<int, SharedServer> Running = new Dictionary<int, SharedServer>();

        /// <summary>
        /// Starts the server, or, when this process already runs one on the same HTTP port, hands out
        /// another handle to it (its options stay those of the first start). The server stops when
        /// the last handle is disposed.
        /// </summary>
        public static async Task<RunningServer> StartAsync(ServerOptions options = null)
        {
            options ??= new ServerOptions();
            await Gate.WaitAsync();
            try
            {
                if (!Running.TryGetValue(options.HttpPort, out var shared))
                {
                    shared = await StartNewAsync(options);
                    Running[options.HttpPort] = shared;
                }
                shared.Handles++;
                return new RunningServer(shared);
            }
            finally
            {
                Gate.Release();
            }
        }

        internal static async Task ReleaseAsync(SharedServer shared)
        {
            await Gate.WaitAsync();
            try
            {
                if (--shared.Handles > 0) return;
                Running.Remove(shared.Options.HttpPort);
                shared.Xmpp.Stop();
                await shared.App.StopAsync();
                await shared.App.DisposeAsync();
            }
            finally
            {
                Gate.Release();
            }
        }

        private static async Task<SharedServer> StartNewAsync(ServerOptions options)
        {
            var agentsFile = options.AgentsFile ?? Path.Combine(AppContext.BaseDirectory, "agents.json");
            var state = new ServerState(DirectoryData.Load(agentsFile), options);
            var certificate = Certificates.ServerCertificate();

            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.ClearProviders();
            builder.Services.AddSingleton(state);
            builder.Services.ConfigureHttpJsonOptions(o =>
            {
                o.SerializerOptions.PropertyNamingPolicy = null;
                o.SerializerOptions.PropertyNameCaseInsensitive = true;
                o.SerializerOptions.Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping;
            });
            builder.WebHost.ConfigureKestrel(k =>
            {
                k.ListenLocalhost(options.HttpPort);
                k.ListenLocalhost(options.HttpsPort, l => l.UseHttps(certificate));
                k.Limits.MaxRequestBodySize = 64 * 1024 * 1024;
            });

            var app = builder.Build();
            var xmpp = new XmppServer(state, certificate, options.XmppPort);
            app.Use(async (context, next) =>
            {
                await next();
                state.Log($"{context.Request.Method} {context.Request.Path}{context.Request.QueryString} -> {context.Response.StatusCode}");
            });

            // The parts, one line each.
            app.MapOpenId(state);
            app.MapConnectApi(state, xmpp);
            app.MapCustomerSide(state, xmpp);
            app.MapReceivers(state);
            app.MapLiveEngage(state);

            try
            {
                xmpp.Start();
                await app.StartAsync();
            }
            catch
            {
                // A port already taken (by another process) leaves nothing half started.
                xmpp.Stop();
                await app.DisposeAsync();
                throw;
            }
            return new SharedServer { App = app, Xmpp = xmpp, State = state, Options = options };
        }
    }

    internal sealed class SharedServer
    {
        public WebApplication App;
        public XmppServer Xmpp;
        public ServerState State;
        public ServerOptions Options;
        public int Handles;
    }

    /// <summary>A handle to the running server; disposing the last handle stops it.</summary>
    public sealed class RunningServer : IAsyncDisposable, IDisposable
    {
        private readonly SharedServer shared;
        private int disposed;

        internal RunningServer(SharedServer shared)
        {
            this.shared = shared;
        }

        public ServerState State => shared.State;
        public string HttpUrl => $"http://localhost:{shared.Options.HttpPort}";
        public string HttpsUrl => $"https://localhost:{shared.Options.HttpsPort}";
        public int XmppPort => shared.Options.XmppPort;

        public Task WaitForShutdownAsync() => shared.App.WaitForShutdownAsync();

        public async ValueTask DisposeAsync()
        {
            if (Interlocked.Exchange(ref disposed, 1) == 0) await ServerHost.ReleaseAsync(shared);
        }

        public void Dispose() => DisposeAsync().AsTask().GetAwaiter().GetResult();
    }
}
