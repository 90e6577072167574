// Stand-in for MatriX's Matrix.Network.Handlers.KeepAliveHandler: whitespace keep-alive (RFC 6120 4.6.1).
using System;
using DotNetty.Buffers;
using DotNetty.Handlers.Timeout;
using DotNetty.Transport.Channels;

namespace Matrix.Network.Handlers
{
    /// <summary>Sends a single space when nothing has been written for a minute, so idle links stay open.</summary>
    public class KeepAliveHandler : IdleStateHandler
    {
        public KeepAliveHandler() : base(TimeSpan.Zero, TimeSpan.FromSeconds(60), TimeSpan.Zero)
        {
        }

        protected override void ChannelIdle(IChannelHandlerContext context, IdleStateEvent stateEvent)
        {
            context.WriteAndFlushAsync(Unpooled.WrappedBuffer(new byte[] { (byte)' ' }));
        }
    }
}
