using System;
using DotNetty.Buffers;
using DotNetty.Handlers.Timeout;
using DotNetty.Transport.Channels;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Handlers
{
    /// <summary>
    /// Takes the place of the client's KeepAliveHandler in the pipeline: when nothing has been
    /// written for 30 seconds it writes a single space, the XMPP whitespace keep-alive, so that
    /// mobile networks and the server keep an idle stream open.
    /// </summary>
    public class OurKeepAliveHandler : IdleStateHandler
    {
        public OurKeepAliveHandler() : base(TimeSpan.Zero, TimeSpan.FromSeconds(30), TimeSpan.Zero)
        {
        }

        protected override void ChannelIdle(IChannelHandlerContext context, IdleStateEvent stateEvent)
        {
            context.WriteAndFlushAsync(Unpooled.WrappedBuffer(new byte[] { (byte)' ' }));
        }
    }
}
