// Stand-in for MatriX's TLS surface in Matrix.Network: ITlsHandlerProvider (the caller's STARTTLS handler),
// ITlsSettingsProvider (XmppClient.TlsSettingsProvider), ICertificateValidator and DefaultCertificateValidator.
using System.Collections.Generic;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using DotNetty.Handlers.Tls;
using DotNetty.Transport.Channels;

namespace Matrix.Network
{
    /// <summary>Gives the channel handler that runs TLS once the server has answered STARTTLS with proceed.</summary>
    public interface ITlsHandlerProvider
    {
        Task<IChannelHandler> ProvideAsync(XmppClient xmppClient);
    }

    /// <summary>Gives the client-side TLS settings for a connection.</summary>
    public interface ITlsSettingsProvider
    {
        Task<TlsSettings> ProvideAsync(XmppClient xmppClient);
    }

    public interface ICertificateValidator
    {
        bool RemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors);
    }

    /// <summary>Accepts only a certificate the platform finds valid for the host.</summary>
    public class DefaultCertificateValidator : ICertificateValidator
    {
        public bool RemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }
    }

    /// <summary>TLS for the XMPP domain (the name the server certificate must carry, RFC 6120 13.7.2),
    /// with the protocol versions the platform allows.</summary>
    internal class DefaultTlsSettingsProvider : ITlsSettingsProvider
    {
        public Task<TlsSettings> ProvideAsync(XmppClient xmppClient)
        {
            TlsSettings settings = new ClientTlsSettings(SslProtocols.None, false, new List<X509Certificate>(), xmppClient.XmppDomain);
            return Task.FromResult(settings);
        }
    }

    /// <summary>Used when the caller sets no TlsHandlerProvider: the client's settings and CertificateValidator.</summary>
    internal class DefaultTlsHandlerProvider : ITlsHandlerProvider
    {
        public async Task<IChannelHandler> ProvideAsync(XmppClient xmppClient)
        {
            var settings = await xmppClient.TlsSettingsProvider.ProvideAsync(xmppClient);
            var validator = xmppClient.CertificateValidator ?? new DefaultCertificateValidator();
            return new TlsHandler(stream => new SslStream(stream, true, validator.RemoteCertificateValidationCallback), settings);
        }
    }
}
