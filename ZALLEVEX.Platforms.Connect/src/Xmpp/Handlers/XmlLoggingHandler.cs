/*
 * DotNetty channel handler that passes every inbound read and outbound write through unchanged,
 * with its level fixed at DEBUG. It also has helpers that turn channel events into text: the
 * Format overload that takes an argument sends byte buffers to FormatByteBuffer, which decodes the
 * buffer's bytes as UTF-8, and sends every other object to FormatSimple, which uses the object's
 * ToString.
 */
using System.Text;
using DotNetty.Buffers;
using DotNetty.Handlers.Logging;
using DotNetty.Transport.Channels;

namespace ZALLEVEX.Platforms.Connect.Xmpp.Handlers
{
    public class XmlLoggingHandler : ChannelHandlerAdapter
    {
        public XmlLoggingHandler() 
        {
            Level = LogLevel.DEBUG;
        }

        public LogLevel Level { get; }

        public override void ChannelRead(IChannelHandlerContext ctx, object message)
        {
            // Passing the message to the next handler keeps the pipeline working; without this
            // call inbound data would stop here.
            ctx.FireChannelRead(message);
        }

        public override System.Threading.Tasks.Task WriteAsync(IChannelHandlerContext ctx, object msg)
        {
            return ctx.WriteAsync(msg);
        }

        /// <summary>
        /// Produces "&lt;channel&gt; &lt;event&gt;"; the capacity counts one separator space.
        /// </summary>
        protected virtual string Format(IChannelHandlerContext context, string eventName)
        {
            string chStr = context.Channel.ToString();
            return new StringBuilder(chStr.Length + 1 + eventName.Length)
                .Append(chStr)
                .Append(' ')
                .Append(eventName)
                .ToString();
        }

        protected virtual string Format(IChannelHandlerContext context, string eventName, object arg)
        {
            if (arg is IByteBuffer buf)
            {
                return FormatByteBuffer(context, eventName, buf);
            }

            return FormatSimple(context, eventName, arg);
        }

        /// <summary>
        /// An empty buffer gives just "&lt;event&gt;: ". Otherwise the bytes are copied with
        /// GetBytes, which does not move the reader index, so the buffer stays readable for later
        /// handlers.
        /// </summary>
        private string FormatByteBuffer(IChannelHandlerContext context, string eventName, IByteBuffer msg)
        {
            string chStr = context.Channel.ToString();
            int length = msg.ReadableBytes;
            if (length == 0)
            {
                var bufVal = new StringBuilder(eventName.Length + 2);
                bufVal.Append(eventName).Append(": ");
                return bufVal.ToString();
            }
            else
            {
                var bufVal = new StringBuilder(eventName.Length + 2 + length);
                var bytes = new byte[msg.ReadableBytes];
                msg.GetBytes(0, bytes, 0, msg.ReadableBytes);
                var message = System.Text.Encoding.UTF8.GetString(bytes);
                bufVal.Append(eventName).Append(": ").Append(message);

                return bufVal.ToString();
            }
        }

        /// <summary>
        /// Produces "&lt;channel&gt; &lt;event&gt;: &lt;message&gt;", with the builder sized for
        /// exactly those parts.
        /// </summary>
        private string FormatSimple(IChannelHandlerContext context, string eventName, object msg)
        {
            string chStr = context.Channel.ToString();
            string msgStr = msg.ToString();
            var buf = new StringBuilder(chStr.Length + 1 + eventName.Length + 2 + msgStr.Length);
            return buf.Append(chStr).Append(' ').Append(eventName).Append(": ").Append(msgStr).ToString();
        }
    }
}
