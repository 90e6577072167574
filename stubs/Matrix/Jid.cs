// Stand-in for MatriX's Matrix.Jid: an XMPP address (RFC 6120 section 2.1, user@domain/resource).
namespace Matrix
{
    public class Jid
    {
        public Jid(string jid)
        {
            var full = jid ?? string.Empty;
            var slash = full.IndexOf('/');
            var bare = slash < 0 ? full : full.Substring(0, slash);
            Resource = slash < 0 ? null : full.Substring(slash + 1);
            var at = bare.IndexOf('@');
            User = at < 0 ? null : bare.Substring(0, at);
            Server = at < 0 ? bare : bare.Substring(at + 1);
        }

        public string User { get; }

        public string Server { get; }

        public string Resource { get; }

        public string Bare => User == null ? Server : User + "@" + Server;

        public override string ToString() => Resource == null ? Bare : Bare + "/" + Resource;

        public static implicit operator Jid(string jid) => jid == null ? null : new Jid(jid);

        public static implicit operator string(Jid jid) => jid?.ToString();
    }
}
