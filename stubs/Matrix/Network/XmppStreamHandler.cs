// Part of the stand-in for the MatriX XMPP client: the channel handler that negotiates one connection's stream
// (RFC 6120 sections 4-7: stream header, STARTTLS, SASL PLAIN, resource binding) and the session
// (RFC 3921 section 3, when the server asks for it), then passes every stanza to the XmppClient.
using System;
using System.IO;
using System.Security.Authentication;
using System.Threading.Tasks;
using System.Xml.Linq;
using DotNetty.Buffers;
using DotNetty.Common.Utilities;
using DotNetty.Handlers.Tls;
using DotNetty.Transport.Channels;
using Matrix.Xml;
using Matrix.Xmpp;
using Matrix.Xmpp.Sasl;

namespace Matrix.Network
{
    internal class XmppStreamHandler : ChannelHandlerAdapter
    {
        private static readonly XNamespace Stream = XmppStreamParser.StreamNamespace;
        private static readonly XNamespace Tls = "urn:ietf:params:xml:ns:xmpp-tls";
        private static readonly XNamespace Bind = "urn:ietf:params:xml:ns:xmpp-bind";
        private static readonly XNamespace Session = "urn:ietf:params:xml:ns:xmpp-session";
        private static readonly XNamespace Client = "jabber:client";

        private readonly XmppClient client;
        private readonly XmppStreamParser parser = new XmppStreamParser();
        private readonly TaskCompletionSource<bool> sessionStarted = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        private readonly TaskCompletionSource<bool> streamEnded = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        private IChannelHandlerContext context;
        private bool secured;
        private bool authenticated;
        private bool sessionRequired;
        private bool closingSent;
        private string bindId;
        private string sessionId;

        public XmppStreamHandler(XmppClient client)
        {
            this.client = client;
            parser.Element += OnElement;
            parser.StreamEnd += OnStreamEnd;
        }

        public Task SessionStarted => sessionStarted.Task;

        public override void ChannelActive(IChannelHandlerContext ctx)
        {
            context = ctx;
            client.OnChannelActive(this, ctx.Channel);
            OpenStream();
            base.ChannelActive(ctx);
        }

        public override void ChannelRead(IChannelHandlerContext ctx, object message)
        {
            if (!(message is IByteBuffer buffer))
            {
                ctx.FireChannelRead(message);
                return;
            }

            try
            {
                var bytes = new byte[buffer.ReadableBytes];
                buffer.ReadBytes(bytes);
                parser.Write(bytes, 0, bytes.Length);
            }
            catch (Exception ex)
            {
                Fail(ex);
            }
            finally
            {
                ReferenceCountUtil.Release(buffer);
            }
        }

        public override void UserEventTriggered(IChannelHandlerContext ctx, object evt)
        {
            if (evt is TlsHandshakeCompletionEvent handshake)
            {
                if (handshake.IsSuccessful)
                {
                    secured = true;
                    parser.Reset();
                    OpenStream();
                }
                else
                {
                    Fail(handshake.Exception);
                }
            }

            base.UserEventTriggered(ctx, evt);
        }

        public override void ExceptionCaught(IChannelHandlerContext ctx, Exception exception)
        {
            Fail(exception);
        }

        public override void ChannelInactive(IChannelHandlerContext ctx)
        {
            streamEnded.TrySetResult(true);
            sessionStarted.TrySetException(new IOException("The XMPP connection closed before the session started."));
            client.OnChannelInactive(this);
            base.ChannelInactive(ctx);
        }

        /// <summary>Sends the closing stream tag; with wait, waits up to the timeout for the server's.</summary>
        public async Task CloseStreamAsync(bool wait, int millisecondsTimeout)
        {
            closingSent = true;
            await context.Channel.WriteAndFlushAsync(XmppClient.Encode("</stream:stream>"));
            if (wait)
            {
                await Task.WhenAny(streamEnded.Task, Task.Delay(millisecondsTimeout));
            }
        }

        private void OpenStream()
        {
            Write($"<stream:stream to='{client.XmppDomain}' version='1.0' xml:lang='en' xmlns='jabber:client' xmlns:stream='{Stream.NamespaceName}'>");
        }

        private void Write(string text) => context.WriteAndFlushAsync(XmppClient.Encode(text));

        private void Write(XElement element) => context.WriteAndFlushAsync(XmppClient.Encode(element));

        private void OnStreamEnd()
        {
            streamEnded.TrySetResult(true);
            if (!closingSent)
            {
                closingSent = true;
                Write("</stream:stream>");
            }

            context.CloseAsync();
        }

        private void OnElement(XElement element)
        {
            if (element.Name == Stream + "features")
            {
                OnFeatures(element);
            }
            else if (element.Name == Stream + "error")
            {
                Fail(new IOException("XMPP stream error: " + element.FirstNode));
            }
            else if (element.Name == Tls + "proceed")
            {
                parser.Reset();
                StartTls();
            }
            else if (element.Name == Tls + "failure")
            {
                Fail(new AuthenticationException("The server refused STARTTLS."));
            }
            else if (element.Name == SaslPlain.Namespace + "success")
            {
                authenticated = true;
                parser.Reset();
                OpenStream();
            }
            else if (element.Name == SaslPlain.Namespace + "failure")
            {
                client.RaiseSessionEvent(SessionEvent.AuthenticationFailure);
                Fail(new AuthenticationException("XMPP authentication failed: " + (element.FirstNode as XElement)?.Name.LocalName));
            }
            else if (authenticated)
            {
                OnStanza(element);
            }
        }

        private void OnFeatures(XElement features)
        {
            if (!secured)
            {
                if (features.Element(Tls + "starttls") == null)
                {
                    Fail(new AuthenticationException("The XMPP server does not offer STARTTLS."));
                    return;
                }

                Write(new XElement(Tls + "starttls"));
            }
            else if (!authenticated)
            {
                if (!SaslPlain.IsOffered(features))
                {
                    Fail(new AuthenticationException("The XMPP server does not offer SASL PLAIN."));
                    return;
                }

                Write(SaslPlain.Auth(client.Username, client.Password));
            }
            else
            {
                var session = features.Element(Session + "session");
                sessionRequired = session != null && session.Element(Session + "optional") == null;
                bindId = Guid.NewGuid().ToString();
                var bind = new XElement(Bind + "bind");
                if (!string.IsNullOrEmpty(client.Resource))
                {
                    bind.Add(new XElement(Bind + "resource", client.Resource));
                }

                Write(new XElement(Client + "iq", new XAttribute("type", "set"), new XAttribute("id", bindId), bind));
            }
        }

        private void StartTls()
        {
            var channel = context.Channel;
            Task.Run(() => client.TlsHandlerProvider.ProvideAsync(client)).ContinueWith(t =>
            {
                if (t.IsFaulted || t.IsCanceled)
                {
                    Fail(t.Exception?.GetBaseException() ?? new AuthenticationException("No TLS handler."));
                    return;
                }

                channel.Pipeline.AddFirst("TlsHandler", t.Result);
            });
        }

        private void OnStanza(XElement element)
        {
            XmppXElement stanza;
            if (element.Name == Client + "iq")
            {
                var iq = new Xmpp.Client.Iq(element);
                stanza = iq;
                if (iq.Id != null && iq.Id == bindId)
                {
                    OnBound(iq);
                }
                else if (iq.Id != null && iq.Id == sessionId)
                {
                    OnSession(iq);
                }
            }
            else if (element.Name == Client + "message")
            {
                stanza = new Xmpp.Client.Message(element);
            }
            else if (element.Name == Client + "presence")
            {
                stanza = new Xmpp.Client.Presence(element);
            }
            else
            {
                stanza = new XmppXElement(element);
            }

            client.OnStanza(stanza);
        }

        private void OnBound(Xmpp.Client.Iq iq)
        {
            if (iq.Type != IqType.Result)
            {
                Fail(new IOException("The XMPP server refused to bind the resource."));
                return;
            }

            client.Jid = iq.Element(Bind + "bind")?.Element(Bind + "jid")?.Value;
            if (sessionRequired)
            {
                sessionId = Guid.NewGuid().ToString();
                Write(new XElement(Client + "iq", new XAttribute("type", "set"), new XAttribute("id", sessionId), new XElement(Session + "session")));
                client.SetState(SessionState.SessionStarting);
            }
            else
            {
                client.SetState(SessionState.SessionStarting);
                StartSession();
            }
        }

        private void OnSession(Xmpp.Client.Iq iq)
        {
            if (iq.Type != IqType.Result)
            {
                Fail(new IOException("The XMPP server refused to start the session."));
                return;
            }

            StartSession();
        }

        private void StartSession()
        {
            client.SetState(SessionState.SessionStarted);
            sessionStarted.TrySetResult(true);
        }

        /// <summary>Fails a connect in progress and closes the connection.</summary>
        private void Fail(Exception exception)
        {
            if (exception is AggregateException aggregate && aggregate.InnerExceptions.Count == 1)
            {
                exception = aggregate.InnerException;
            }

            sessionStarted.TrySetException(exception ?? new IOException("The XMPP connection failed."));
            context?.CloseAsync();
        }
    }
}
