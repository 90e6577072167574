// Stand-in for CustomMonoTlsHandler (TlsHandler and MatrixSslStreamHelper): a TLS channel handler built from an
// SslStream factory, here run by DotNetty's own TlsHandler.
using System;
using System.IO;
using System.Net.Security;
using DotNetty.Handlers.Tls;
using DotNetty.Transport.Channels;

namespace CustomMonoTlsHandler
{
    /// <summary>
    /// Puts DotNetty's TlsHandler, with the given SslStream factory and settings, in its own place as soon as it
    /// is added to a pipeline; the handshake starts there and reports TlsHandshakeCompletionEvent.
    /// </summary>
    public class TlsHandler : ChannelHandlerAdapter
    {
        private readonly Func<Stream, SslStream> sslStreamFactory;
        private readonly TlsSettings settings;

        public TlsHandler(Func<Stream, SslStream> sslStreamFactory, TlsSettings settings)
        {
            this.sslStreamFactory = sslStreamFactory;
            this.settings = settings;
        }

        public override void HandlerAdded(IChannelHandlerContext context)
        {
            context.Channel.Pipeline.Replace(this, context.Name, new DotNetty.Handlers.Tls.TlsHandler(sslStreamFactory, settings));
        }
    }

    /// <summary>An SslStream over the channel's stream that checks the server certificate with the given callback.</summary>
    public class MatrixSslStreamHelper : SslStream
    {
        public MatrixSslStreamHelper(Stream innerStream, RemoteCertificateValidationCallback userCertificateValidationCallback)
            : base(innerStream, true, userCertificateValidationCallback)
        {
        }
    }
}
