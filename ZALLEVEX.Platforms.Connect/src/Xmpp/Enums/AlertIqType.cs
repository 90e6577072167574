/*
 * Four alert kinds; Unknown, listed first, is the zero default value.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Enums
{
    public enum AlertIqType
    {
        Unknown,
        MTC,
        AsyncMessage,
        Offer
    }
}
