// Stand-in for MatriX namespaces that the Connect code imports but takes no type from (jabber:iq:last,
// jabber:iq:register, jabber:iq:search, user search). Each holds only the XML namespace of its protocol.
namespace Matrix.Xmpp.Last
{
    internal static class LastNamespace
    {
        public const string Value = "jabber:iq:last";
    }
}

namespace Matrix.Xmpp.Register
{
    internal static class RegisterNamespace
    {
        public const string Value = "jabber:iq:register";
    }
}

namespace Matrix.Xmpp.Search
{
    internal static class SearchNamespace
    {
        public const string Value = "jabber:iq:search";
    }
}

namespace Matrix.Extensions.Client.UserSearch
{
    internal static class UserSearchNamespace
    {
        public const string Value = "jabber:iq:search";
    }
}
