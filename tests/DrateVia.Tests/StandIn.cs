using System;
using System.IO;
using System.Net.Sockets;
using System.Threading.Tasks;
using DrateVia.Stubs.Server;

namespace DrateVia.Tests
{
    /// <summary>The server stand-in for the test fixtures.</summary>
    public static class StandIn
    {
        /// <summary>
        /// Starts the stand-in in this process, or shares the one another fixture started. Null when
        /// another process holds its ports: the tests then talk to that one.
        /// </summary>
        public static async Task<RunningServer> StartAsync()
        {
            try
            {
                return await ServerHost.StartAsync(new ServerOptions { Log = false });
            }
            catch (Exception e) when (e is IOException || e is SocketException)
            {
                return null;
            }
        }
    }
}
