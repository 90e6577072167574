// Stand-in for MatriX's Matrix.Xml.XmppXElement: the XElement every XMPP element type derives from.
using System.Linq;
using System.Xml.Linq;

namespace Matrix.Xml
{
    public class XmppXElement : XElement
    {
        private readonly object typing = new object();

        public XmppXElement(XElement other) : base(other)
        {
        }

        public XmppXElement(XName name) : base(name)
        {
        }

        /// <summary>The first child element, or null.</summary>
        public XElement FirstElement => Elements().FirstOrDefault();

        /// <summary>The child as a typed element, replacing it in place so that later reads see the same object.
        /// The connection's thread and a SendIqAsync caller may read one reply at once, so the child is
        /// found and replaced under a lock.</summary>
        protected T GetTyped<T>(System.Func<XElement> find, System.Func<XElement, T> wrap) where T : XmppXElement
        {
            lock (typing)
            {
                var child = find();
                if (child == null || child is T typed)
                {
                    return (T)child;
                }

                var replacement = wrap(child);
                child.ReplaceWith(replacement);
                return replacement;
            }
        }

        /// <summary>The text of the child element in this element's namespace, or null.</summary>
        protected string GetTag(string localName) => Element(Name.Namespace + localName)?.Value;

        /// <summary>Sets (or with null removes) the child element in this element's namespace.</summary>
        protected void SetTag(string localName, string value) => SetElementValue(Name.Namespace + localName, value);
    }
}
