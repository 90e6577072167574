// Stand-in for MatriX's Matrix.Xmpp.Sasl: the SASL PLAIN exchange of RFC 6120 section 6 (RFC 4616).
using System;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Matrix.Xmpp.Sasl
{
    public static class SaslPlain
    {
        public static readonly XNamespace Namespace = "urn:ietf:params:xml:ns:xmpp-sasl";

        public const string Mechanism = "PLAIN";

        /// <summary>True when the stream features list PLAIN among the SASL mechanisms.</summary>
        public static bool IsOffered(XElement features)
        {
            return features.Element(Namespace + "mechanisms")?.Elements(Namespace + "mechanism").Any(m => m.Value == Mechanism) == true;
        }

        /// <summary>The &lt;auth/&gt; element: base64 of "\0username\0password", with no authorization identity.</summary>
        public static XElement Auth(string username, string password)
        {
            var message = Convert.ToBase64String(Encoding.UTF8.GetBytes("\0" + username + "\0" + password));
            return new XElement(Namespace + "auth", new XAttribute("mechanism", Mechanism), message);
        }
    }
}
