// Stand-in for MatriX's Matrix.XmppClient: an XMPP client (RFC 6120/6121) over DotNetty. It connects to
// XmppDomain:Port, secures the stream with STARTTLS through TlsHandlerProvider, authenticates with SASL PLAIN,
// binds Resource, starts the session and then exchanges stanzas.
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Reactive.Subjects;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using DotNetty.Buffers;
using DotNetty.Transport.Bootstrapping;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;
using Matrix.Network;
using Matrix.Network.Handlers;
using Matrix.Srv;
using Matrix.Xml;
using Matrix.Xmpp;
using Matrix.Xmpp.Base;

namespace Matrix
{
    public class XmppClient : ISession, IDisposable
    {
        private static readonly TimeSpan IqTimeout = TimeSpan.FromSeconds(30);

        private readonly Action<IChannelPipeline, ISession> pipelineInitializerAction;
        private readonly Subject<XmppXElement> elements = new Subject<XmppXElement>();
        private readonly ConcurrentDictionary<string, TaskCompletionSource<Iq>> pendingIqs = new ConcurrentDictionary<string, TaskCompletionSource<Iq>>();
        private readonly object sync = new object();
        private IEventLoopGroup group;
        private IChannel channel;
        private XmppStreamHandler handler;
        private Task connecting;
        private bool disposed;

        /// <param name="pipelineInitializerAction">Called with each new connection's pipeline once its handlers are in place.</param>
        public XmppClient(Action<IChannelPipeline, ISession> pipelineInitializerAction)
        {
            this.pipelineInitializerAction = pipelineInitializerAction;
        }

        public INameResolver HostnameResolver { get; set; } = new SrvNameResolver();

        /// <summary>Checks the server certificate when no TlsHandlerProvider is set.</summary>
        public ICertificateValidator CertificateValidator { get; set; } = new DefaultCertificateValidator();

        public ITlsHandlerProvider TlsHandlerProvider { get; set; } = new DefaultTlsHandlerProvider();

        public ITlsSettingsProvider TlsSettingsProvider { get; set; } = new DefaultTlsSettingsProvider();

        public string Username { get; set; }

        public string Password { get; set; }

        public string XmppDomain { get; set; }

        public int Port { get; set; } = 5222;

        public string Resource { get; set; }

        /// <summary>The full JID the server bound.</summary>
        public Jid Jid { get; internal set; }

        public XmppSessionState XmppSessionState { get; } = new XmppSessionState();

        public XmppSessionEvent XmppSessionEvent { get; } = new XmppSessionEvent();

        /// <summary>Every stanza received after authentication: Iq, Message and Presence of Matrix.Xmpp.Client.</summary>
        public IObservable<XmppXElement> XmppXElementStreamObserver => elements;

        /// <summary>Completes when the session has started; fails when the connection, TLS, authentication or bind fails.</summary>
        public Task ConnectAsync()
        {
            lock (sync)
            {
                if (disposed)
                {
                    throw new ObjectDisposedException(nameof(XmppClient));
                }

                if (connecting == null || connecting.IsCompleted)
                {
                    connecting = XmppSessionState.Value == SessionState.SessionStarted && channel?.Active == true
                        ? Task.CompletedTask
                        : DoConnectAsync();
                }

                return connecting;
            }
        }

        private async Task DoConnectAsync()
        {
            group = group ?? new MultithreadEventLoopGroup(1);
            var streamHandler = new XmppStreamHandler(this);
            var bootstrap = new Bootstrap()
                .Group(group)
                .Channel<TcpSocketChannel>()
                .Option(ChannelOption.TcpNodelay, true)
                .Option(ChannelOption.ConnectTimeout, TimeSpan.FromSeconds(15))
                .Resolver(HostnameResolver ?? new SrvNameResolver())
                .Handler(new ActionChannelInitializer<ISocketChannel>(ch =>
                {
                    ch.Pipeline.AddLast("KeepAliveHandler", new KeepAliveHandler());
                    ch.Pipeline.AddLast("XmppStreamHandler", streamHandler);
                    pipelineInitializerAction?.Invoke(ch.Pipeline, this);
                }));

            handler = streamHandler;
            await bootstrap.ConnectAsync(new DnsEndPoint(XmppDomain, Port));
            await streamHandler.SessionStarted;
        }

        /// <summary>Sends any element; completes once written.</summary>
        public async Task SendAsync(XmppXElement element)
        {
            var ch = channel;
            if (ch == null || !ch.Active)
            {
                throw new InvalidOperationException("The XMPP client is not connected.");
            }

            await ch.WriteAndFlushAsync(Encode(element));
        }

        /// <summary>
        /// Sends an iq. A get or set completes with the result or error iq that carries the same id (RFC 6120 8.2.3),
        /// or fails after 30 seconds or when the connection drops; a result or error iq completes with null once sent.
        /// </summary>
        public async Task<Iq> SendIqAsync(Iq iq)
        {
            if (string.IsNullOrEmpty(iq.Id))
            {
                iq.Id = Guid.NewGuid().ToString();
            }

            if (iq.Type == IqType.Result || iq.Type == IqType.Error)
            {
                await SendAsync(iq);
                return null;
            }

            var reply = new TaskCompletionSource<Iq>(TaskCreationOptions.RunContinuationsAsynchronously);
            pendingIqs[iq.Id] = reply;
            try
            {
                await SendAsync(iq);
                if (await Task.WhenAny(reply.Task, Task.Delay(IqTimeout)) != reply.Task)
                {
                    throw new TimeoutException($"No reply to iq {iq.Id} within {IqTimeout.TotalSeconds} seconds.");
                }

                return await reply.Task;
            }
            finally
            {
                pendingIqs.TryRemove(iq.Id, out _);
            }
        }

        /// <summary>Closes the XML stream; with wait, gives the server up to millisecondsTimeout to close its side,
        /// then closes the connection.</summary>
        public async Task DisconnectAsync(bool wait = true, int millisecondsTimeout = 2000)
        {
            var ch = channel;
            var streamHandler = handler;
            if (ch == null || !ch.Active)
            {
                return;
            }

            await streamHandler.CloseStreamAsync(wait, millisecondsTimeout);
            await ch.CloseAsync();
        }

        public void Dispose()
        {
            lock (sync)
            {
                disposed = true;
            }

            channel?.CloseAsync();
            group?.ShutdownGracefullyAsync(TimeSpan.FromMilliseconds(100), TimeSpan.FromSeconds(2));
        }

        internal static IByteBuffer Encode(string text) => Unpooled.WrappedBuffer(Encoding.UTF8.GetBytes(text));

        internal static IByteBuffer Encode(XElement element) => Encode(element.ToString(SaveOptions.DisableFormatting | SaveOptions.OmitDuplicateNamespaces));

        internal void OnChannelActive(XmppStreamHandler streamHandler, IChannel ch)
        {
            if (handler == streamHandler)
            {
                channel = ch;
            }
        }

        internal void SetState(SessionState state) => XmppSessionState.Set(state);

        internal void RaiseSessionEvent(SessionEvent sessionEvent) => XmppSessionEvent.Raise(sessionEvent);

        /// <summary>Answers a waiting SendIqAsync, then hands the stanza to the observers.</summary>
        internal void OnStanza(XmppXElement stanza)
        {
            if (stanza is Iq iq && (iq.Type == IqType.Result || iq.Type == IqType.Error) && iq.Id != null
                && pendingIqs.TryGetValue(iq.Id, out var reply))
            {
                reply.TrySetResult(iq);
            }

            try
            {
                elements.OnNext(stanza);
            }
            catch (Exception)
            {
                // An observer's fault must not take the connection down; the stanza is dropped for the rest.
            }
        }

        internal void OnChannelInactive(XmppStreamHandler streamHandler)
        {
            if (handler != streamHandler)
            {
                return;
            }

            channel = null;
            foreach (var pending in pendingIqs.Values)
            {
                pending.TrySetException(new InvalidOperationException("The XMPP connection closed before the reply came."));
            }

            SetState(SessionState.Disconnected);
        }
    }
}
