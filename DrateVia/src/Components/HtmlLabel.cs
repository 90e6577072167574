/*
 * Label subclass with no members of its own beyond the base constructor.
 */
using Xamarin.Forms;

namespace DrateVia.Components
{
    public class HtmlLabel : Label
    {
        public HtmlLabel()
            : base()
        {
        }
    }
}
