// Stand-in for MatriX namespaces that the Connect code imports but takes no type from (jabber:iq:last,
// jabber:iq:register, jabber:iq:search, user search). Each holds only the XML namespace of its protocol.
namespace Matrix.Xmpp.Last
{
    public static class LastNamespace
    {
        public const string Value = "jabber:iq:last";
    }
}

namespace Matrix.Xmpp.Register
{
    public static class RegisterNamespace
    {
        public const string Value = "jabber:iq:register";
    }
}

namespace Matrix.Xmpp.Search
{
    public static class SearchNamespace
    {
        public const string Value = "jabber:iq:search";
    }
}

namespace Matrix.Extensions.Client.UserSearch
{
    public static class UserSearchNamespace
    {
        public const string Value = "jabber:iq:search";
    }
}
