/*
 * Resource dictionary whose entries come from its paired XAML, which is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DrateVia.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BlueTheme : ResourceDictionary
    {
        public BlueTheme()
        {
            // Populates this dictionary with the resources declared in the XAML.
            InitializeComponent();
        }
    }
}
