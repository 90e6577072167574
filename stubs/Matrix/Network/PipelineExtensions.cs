// Stand-in for MatriX's pipeline helper: IChannelPipeline.Contains<T>().
using DotNetty.Transport.Channels;

namespace Matrix.Network
{
    public static class PipelineExtensions
    {
        /// <summary>True when the pipeline holds a handler of type T.</summary>
        public static bool Contains<T>(this IChannelPipeline pipeline) where T : class, IChannelHandler
        {
            return pipeline.Get<T>() != null;
        }
    }
}
