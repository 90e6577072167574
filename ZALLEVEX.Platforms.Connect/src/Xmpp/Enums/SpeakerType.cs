/*
 * Six speaker roles; Unknown, listed first, takes zero and is the default.
 */
namespace ZALLEVEX.Platforms.Connect.Xmpp.Enums
{
    public enum SpeakerType
    {
        Unknown,
        Agent,
        Customer,
        System,
        ForeignAgent,
        SupportAgent
    }
}
