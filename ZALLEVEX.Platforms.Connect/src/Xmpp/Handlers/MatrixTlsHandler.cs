/*
 * Gives the Matrix XMPP client a DotNetty TLS handler. The client's own TLS settings are fetched
 * on the thread pool, and each stream is wrapped by MatrixSslStreamHelper with a certificate
 * check.
 */
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using CustomMonoTlsHandler;
using DotNetty.Transport.Channels;
using Matrix;
using Matrix.Network;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Handlers
{
    public class MatrixTlsHandler : ITlsHandlerProvider
    {
        public async Task<IChannelHandler> ProvideAsync(XmppClient xmppClient)
        {
            return await Task.Run(async () =>
            {
                var tlsSettings = await xmppClient.TlsSettingsProvider.ProvideAsync(xmppClient);
                return new TlsHandler((stream) => new MatrixSslStreamHelper(stream, ValidateServerCertificate), tlsSettings);
            });
        }

        /// <summary>
        /// Accepts the server certificate only when no SSL policy errors were reported.
        /// </summary>
        private static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
    }
}
