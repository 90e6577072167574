// Stand-in for MatriX's Matrix.Srv.SrvNameResolver: finds the host to connect to for an XMPP domain.
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using DotNetty.Transport.Bootstrapping;

namespace Matrix.Srv
{
    /// <summary>
    /// RFC 6120 3.2: an _xmpp-client._tcp SRV lookup comes first, and when it gives nothing the client
    /// connects to the domain itself on the given port. .NET has no SRV query, so this takes the fallback:
    /// the domain's own address (IPv4 first), port unchanged.
    /// </summary>
    public class SrvNameResolver : INameResolver
    {
        public bool IsResolved(EndPoint address) => !(address is DnsEndPoint);

        public async Task<EndPoint> ResolveAsync(EndPoint address)
        {
            if (!(address is DnsEndPoint dns))
            {
                return address;
            }

            var addresses = await Dns.GetHostAddressesAsync(dns.Host);
            var chosen = addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses.First();
            return new IPEndPoint(chosen, dns.Port);
        }
    }
}
